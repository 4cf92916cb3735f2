/*
 * Maps the TAG_GROUP table, with columns TG_GROUP_NO and TG_TAGNO, onto a DataEntity whose Code
 * and TagNumber properties read and write the current row through the base Get/Set helpers. The
 * Where, Aggregate and Having builders are created lazily for each entity, and each tear-off read
 * adds a new parameter to the entity's Query, so a query is built by reading properties before the
 * base class runs it. GetTable and GetTableAndCodeValues describe the columns by reflecting over
 * Parameters, and SetCodeColumns renames loaded columns and can add description columns. The
 * Create*Command overrides build positional insert, update and delete commands for OleDb and
 * Oracle.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Reflection;

using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract class _TagGroups : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="_TagGroups"/> class.
		/// </summary>
		public _TagGroups()
		{
			// Table is concatenated into every SQL text built by the Create*Command methods below.
			// CodeColumns set to false makes GetCodeColumn and GetCodeColumnData return empty
			// results and makes SetCodeColumns skip adding description columns, as long as it
			// stays false.
			this.Table = "TAG_GROUP";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			this.CodeColumns = false;
		}
		
		#region Columns

		/// <summary>
		/// Read and written under the database column name from ColumnNames.Code, which is
		/// "TG_GROUP_NO".
		/// </summary>
		public string Code
		{
			get
			{ 
				return this.GetString(ColumnNames.Code);
			}

			set
			{
				this.SetString(ColumnNames.Code, value);
			}
		}

                /// <summary>
                /// Nullable, so a missing TG_TAGNO value can be passed through as null.
                /// </summary>
                public Nullable<int> TagNumber
		{
			get
			{ 
				return this.GetInt(ColumnNames.TagNumber);
			}

			set
			{
				this.SetInt(ColumnNames.TagNumber, value);
			}
		}

		#endregion

		#region Nested Classes

		/// <summary>
		/// Holds the entity whose Query receives the conditions. Code and TagNumber cache the first
		/// parameter they get from TearOff, so repeated reads of Where.Code return the same object
		/// and add it to the query only once. Reading TearOff.Code directly adds a new condition on
		/// every read.
		/// </summary>
		public class WhereClause
		{
			#region Constructor

			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			#endregion

			#region WhereParameter TearOff's
			
			public Talratix.Data.Core.WhereParameter Code
			{
				get
				{
					// Lazy cache: the first read creates the parameter through the tear-off, which
					// is what adds it to the query; later reads reuse it.
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}
					return this.code;
				}
			}
							
			public Talratix.Data.Core.WhereParameter TagNumber
			{
				get
				{
					if(this.tagNumber == null)
					{
						this.tagNumber = TearOff.TagNumber;
					}
					return this.tagNumber;
				}
			}
			
			/// <summary>
			/// Every property getter here has a side effect: it builds a new WhereParameter and
			/// appends it to the owning entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			
				public Talratix.Data.Core.WhereParameter Code
				{
					get
					{
					    Talratix.Data.Core.WhereParameter p;
					    
					    // A connection string containing "CONNECT_DATA=" selects the Oracle
					    // parameter type; any other string selects the OleDb type. Both carry the
					    // same name and column.
					    if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    p = new Talratix.Data.Core.WhereParameter(_TagGroups.ColumnNames.Code, _TagGroups.ParametersOracle.Code);
						}
						else
						{
					 		p = new Talratix.Data.Core.WhereParameter(_TagGroups.ColumnNames.Code, _TagGroups.Parameters.Code);
					 	}
					 	// Registering here means merely reading the property adds a condition, so
					 	// two reads give two conditions on the same column.
					 	this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
			    public Talratix.Data.Core.WhereParameter TagNumber
				{
					get
					{
					    Talratix.Data.Core.WhereParameter p;
					    
					    if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    p = new Talratix.Data.Core.WhereParameter(_TagGroups.ColumnNames.TagNumber, _TagGroups.ParametersOracle.TagNumber);
						}
						else
						{
					 		p = new Talratix.Data.Core.WhereParameter(_TagGroups.ColumnNames.TagNumber, _TagGroups.Parameters.TagNumber);
					 	}
					 	this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				/// <summary>
				/// Public field set once by the constructor; the getters reach the entity through
				/// it.
				/// </summary>
				public WhereClause whereClause;
			}

			#endregion
		
			#region Member Variables

			private Talratix.Data.Core.DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			private Talratix.Data.Core.WhereParameter code;
			private Talratix.Data.Core.WhereParameter tagNumber;
			
			#endregion

			public WhereParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new WhereParameterTearOff(this);
					}

					return this.tearOff;
				}
			}
		}

		/// <summary>
		/// Same lazy, cached pattern as WhereClause, but for aggregate parameters, which need no
		/// provider choice because they are built from the column name alone.
		/// </summary>
		public class AggregateClause
		{
			#region Constructor

			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			#endregion
			
			#region AggregateParameter TearOff's
	
			public Talratix.Data.Core.AggregateParameter Code
			{
				get
				{
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}

					return code;
				}
			}
				
			public Talratix.Data.Core.AggregateParameter TagNumber
			{
				get
				{
					if(this.tagNumber == null)
					{
						this.tagNumber = TearOff.TagNumber;
					}

					return tagNumber;
				}
			}
			
			/// <summary>
			/// Each getter creates a new AggregateParameter for the column and appends it to the
			/// entity's Query, so every read adds another aggregate.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
		
				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_TagGroups.ColumnNames.Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
        
			    public Talratix.Data.Core.AggregateParameter TagNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_TagGroups.ColumnNames.TagNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause aggregateClause;
			}

			#endregion
		
			#region Member Variables

			private Talratix.Data.Core.DataEntity entity;
			private AggregateParameterTearOff tearOff;
			
			private Talratix.Data.Core.AggregateParameter code;
			private Talratix.Data.Core.AggregateParameter tagNumber;
			
			#endregion

			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new AggregateParameterTearOff(this);
					}

					return this.tearOff;
				}
			}
		}

		/// <summary>
		/// Same lazy, cached pattern as AggregateClause, for HAVING conditions.
		/// </summary>
		public class HavingClause
		{
			#region Constructor

			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			#endregion
			
			#region HavingParameter TearOff's
	
			public Talratix.Data.Core.HavingParameter Code
			{
				get
				{
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}

					return code;
				}
			}
				
			public Talratix.Data.Core.HavingParameter TagNumber
			{
				get
				{
					if(this.tagNumber == null)
					{
						this.tagNumber = TearOff.TagNumber;
					}

					return tagNumber;
				}
			}
			
			/// <summary>
			/// Each getter creates a new HavingParameter for the column and appends it to the
			/// entity's Query on every read.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				public Talratix.Data.Core.HavingParameter Code
				{
					get
					{
						HavingParameter param = new HavingParameter(_TagGroups.ColumnNames.Code);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
        
			    public Talratix.Data.Core.HavingParameter TagNumber
				{
					get
					{
						HavingParameter param = new HavingParameter(_TagGroups.ColumnNames.TagNumber);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				private HavingClause havingClause;
			}

			#endregion
		
			#region Member Variables

			private Talratix.Data.Core.DataEntity entity;
			private HavingParameterTearOff tearOff;
			
			private Talratix.Data.Core.HavingParameter code;
			private Talratix.Data.Core.HavingParameter tagNumber;
			
			#endregion

			public HavingParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new HavingParameterTearOff(this);
					}

					return this.tearOff;
				}
			}
		}

		#endregion
		
		/// <summary>
		/// Per-entity caches behind Where, Aggregate and Having; FlushData clears them.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		
		#region WhereParameter TearOff's
		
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
		
		#endregion

		/// <summary>
		/// Dropping the clause objects also drops their cached parameters, so the next Where.Code
		/// read creates and registers a fresh parameter rather than returning one from the earlier
		/// query. The base FlushData runs after the caches are cleared.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		
		#region String Properties
		
		/// <summary>
		/// Maps property names to database column names; GetColumnDBName reads these properties by
		/// name.
		/// </summary>
		public class ColumnNames
		{ 
		    public static string Code
		    { 
		        get {		return "TG_GROUP_NO";	}
		    }
		    public static string TagNumber
		    { 
		        get {		return "TG_TAGNO";	}
		    }
		}	
		
		/// <summary>
		/// Converts a database column name to its property name by finding a static property with
		/// that name on ColumnDBNames, e.g. "TG_TAGNO" gives "TagNumber". An unknown name gives an
		/// empty string, which SetCodeColumns treats as "leave the column as it is".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
    		System.Reflection.PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
    		if(p == null)
    		{
    		    return string.Empty;
    		}else
    		{
    			return (string)p.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// Reverse of GetColumnFriendlyName: "Code" finds ColumnNames.Code and gives "TG_GROUP_NO";
		/// an unknown name gives an empty string. GetProperty without binding flags matches names
		/// case-sensitively.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
    		if(p == null)
    		{
    		    return string.Empty;
    		}
    		else
    		{
    			return (string)p.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// Reverse map of ColumnNames: each property is named after a database column and returns
		/// the matching property name.
		/// </summary>
		public class ColumnDBNames
		{ 
		    public static string TG_GROUP_NO
		    { 
		        get {		return "Code";	}
		    }
		    public static string TG_TAGNO
		    { 
		        get {		return "TagNumber";	}
		    }
		}
		
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _TagGroupsCodes has a
		/// static property named colName, whose dictionary is then returned as the code-to-text map
		/// for that column.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
		   	Dictionary<string, string> dict = new Dictionary<string,string>();
		   	
		   	if(this.CodeColumns)
		    {
		        PropertyInfo p = typeof(_TagGroupsCodes).GetProperty(colName);
    		    if(p != null)
		    	{
    		    	dict = (Dictionary<string, string>)p.GetValue(null, null);
    		    }
		    }
    		return dict;
		}
		
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Each read returns a new OleDbParameter, so every command gets its own instance. GetTable
		/// enumerates these properties, so their names also serve as the column list; Code is a
		/// wide string of size 3 and TagNumber an integer.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Code
			{
				get
				{
					return new OleDbParameter("@TG_GROUP_NO", OleDbType.VarWChar, 3);
				}
			}
			
			public static OleDbParameter TagNumber
			{
				get
				{
					return new OleDbParameter("@TG_TAGNO", OleDbType.Integer);
				}
			}
		}		
		
		/// <summary>
		/// Oracle counterparts of Parameters, with matching names, used by WhereClause for Oracle
		/// connections and by the Oracle commands.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Code
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TG_GROUP_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter TagNumber
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TG_TAGNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		}		
		
		#endregion
		
		/// <summary>
		/// Builds one Column per Parameters property, taking the property name, database name,
		/// DbType, size, precision and scale from it. For Code: dbName "TG_GROUP_NO",
		/// OleDbType.VarWChar gives DbType "String", size 3. For TagNumber: dbName "TG_TAGNO",
		/// DbType "Int32", size 0. Column order follows what GetProperties returns, which .NET does
		/// not guarantee. CodeValues stay empty here.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			#region Create the Columns for TAG_GROUP
			
			List<Column> columns = new List<Column>();
			PropertyInfo[] propertyInfos = typeof(Parameters).GetProperties();
			if(propertyInfos.Length > 0)
			{
				for(int i = 0; i < propertyInfos.Length; i++)
				{
					string colName = propertyInfos[i].Name;
					// Here dbName holds the database name, for example "TG_GROUP_NO" for
					// "Code".
					string dbName = this.GetColumnDBName(colName);
					OleDbParameter colParam = (OleDbParameter)propertyInfos[i].GetValue(null, null);
					string dbType = colParam.DbType.ToString();
					int size = colParam.Size;
					byte precision = colParam.Precision;
					byte scale = colParam.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					CodeValues codeValues = new CodeValues();
					
					Column col = new Column(dbName, colName, dbType, size, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}
			
			// The database label comes from the enum value LOCAL, matching DatabaseValue set in
			// the constructor.
			Table table = new Table("TagGroups", "TAG_GROUP", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return table;
			
			#endregion
		}
		
		
		/// <summary>
		/// Same as GetTable, except that each column's CodeValues are loaded through
		/// GetCodeColumnData with the four connection strings.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			#region Create the Columns for TAG_GROUP
			
			List<Column> columns = new List<Column>();
			PropertyInfo[] propertyInfos = typeof(Parameters).GetProperties();
			if(propertyInfos.Length > 0)
			{
				for(int i = 0; i < propertyInfos.Length; i++)
				{
					string colName = propertyInfos[i].Name;
					string dbName = this.GetColumnDBName(colName);
					OleDbParameter colParam = (OleDbParameter)propertyInfos[i].GetValue(null, null);
					string dbType = colParam.DbType.ToString();
					int size = colParam.Size;
					byte precision = colParam.Precision;
					byte scale = colParam.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					CodeValues codeValues = GetCodeColumnData(colName, codes,connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS);
					
					Column col = new Column(dbName, colName, dbType, size, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}
			Table table = new Table("TagGroups", "TAG_GROUP", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return table;
			#endregion
		}
		
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and codes is not empty. Otherwise
		/// it finds the nested type _TagGroupsCodeValues by name, calls its four-string
		/// constructor, reads the instance property named colName as a
		/// Dictionary&lt;object,object&gt;, and stores it under colName only when it has entries.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
	     	Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
		    if(this.CodeColumns && codes.Count > 0)
		    {
			    Type type1 = typeof(_TagGroups);
			    Type type2 = type1.GetNestedType("_TagGroupsCodeValues");
			    object[] args = { connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS };
			    Type[] types = { typeof(string),typeof(string),typeof(string),typeof(string) };
			    // GetConstructor is matched on the four string parameter types in types, so it
			    // selects the constructor that passes on the connection strings.
			    object obj = type2.GetConstructor(types).Invoke(args);
			    
				PropertyInfo p = typeof(_TagGroupsCodeValues).GetProperty(colName);	
				Dictionary<object,object> dict = (Dictionary<object,object>)p.GetValue(obj,null);
				
				if(dict.Count > 0)
				{
					codeValues.Add(colName, dict);
				}
			}
			return codeValues;
		}
		
		public class _TagGroupsCodes
		{
		}
	
		/// <summary>
		/// Carries the four connection strings into the DataEntityCodes base properties;
		/// GetCodeColumnData builds it by reflection and reads column properties from it.
		/// </summary>
		public class _TagGroupsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string db = string.Empty;

			public _TagGroupsCodeValues()
			{
				this.db = string.Empty;
			}

			public _TagGroupsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT; 
				this.ConnectStringLIB = connectionStringLIB; 
				this.ConnectStringLOCAL = connectionStringLOCAL; 
				this.ConnectStringSTATS = connectionStringSTATS; 
			}
		}

		/// <summary>
		/// Works in three steps on the loaded DataTable. First it renames database columns to
		/// property names. Then, if CodeColumns and addCodes are both true, it adds a
		/// "&lt;name&gt;Desc" string column for each coded column. Finally it fills those columns
		/// row by row. When seletedTable is null the table description is built here, which queries
		/// code values with the given connection strings. The return value is the row count, not
		/// the number of columns added.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			#region if the Friendly col names exist, change back to orig. col names
			string newColumnName = string.Empty;
			for(int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// E.g. "TG_GROUP_NO" becomes "Code"; columns not named in ColumnDBNames keep their
				// names.
				newColumnName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if(!string.IsNullOrEmpty(newColumnName))
				{
					this.DataTable.Columns[i].ColumnName = newColumnName;
				}
			}
			#endregion
			
			#region CreateTable
			if(this.CodeColumns)
			{
				if(addCodes)
				{
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS);
					}
					List<CodeValues> newColumns = new List<CodeValues>();
					
					#region create new Code Columns added to structure-------------------
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool add = false;
						#region check if col has different column descriptions
						// A Desc column is added only if the column has codes and exists in the
						// DataTable under its FriendlyName. Even then, at least one code must map
						// to a different text; when every key equals its value the description
						// would repeat the code, so no column is added.
						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							add = false;
							foreach(KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if(!kvp.Key.Equals(kvp.Value))
								{
									add = true;
									break;
								}
							}
							#endregion
							if(add)
							{
								// The Desc column is registered in newColumns under the same name,
								// so the fill loop below can find its code map.
								DataColumn newColumn = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(newColumn);
								CodeValues cv = new CodeValues();
								cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								newColumns.Add(cv);
							}
						}
					}
					#endregion
					#region add data to new Description Column added to results-------------------
					if(newColumns.Count > 0)
					{
					    //find matching column for description in the codeValue column and add to the datatable as a column
					    string colName = string.Empty;
					    string codeValue = string.Empty;
				    	string orig = string.Empty;
						for(int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for(int c = 0; c < this.DataTable.Columns.Count; c++)
							{
								colName = this.DataTable.Columns[c].ColumnName;
							    // Only columns whose names end in "Desc" are considered, and of
							    // those only the ones registered in newColumns; the Find matches
							    // names case-insensitively.
							    if(colName.EndsWith("Desc"))//this is for the Desc Cols
							    {
									CodeValues codes = newColumns.Find(delegate(CodeValues cls) { return cls.CodeColumn.ToUpper().Equals(colName.ToUpper()); });
									if(codes != null)
									{
										// Strips the four-character "Desc" suffix to find the
										// source column, e.g. "CodeDesc" gives "Code".
										orig = colName.Remove(colName.Length - 4);
										try
										{
											// Looks the cell's code up in the map. If the cell is
											// not a string (for example DBNull) the cast throws,
											// and if the code has no entry the dictionary lookup
											// throws; in either case the catch copies the raw code
											// into the description cell instead.
											codeValue = (string)row[orig];
											row[colName] = codes.Codes[codeValue];
										}
										catch
										{
											row[colName] = row[orig];
										}
									}
							    }
							}
						}
					}
				    #endregion
				}
			}
			#endregion
			return this.DataTable.Rows.Count;
		}

		#region UpdateCommands
		
		/// <summary>
		/// OleDb binds "?" placeholders by position, so the parameters must be added in the same
		/// order as the columns in the SQL. Both use current row values because a new row has no
		/// original version.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			OleDbCommand insert = new OleDbCommand();
			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(TG_GROUP_NO, TG_TAGNO)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(?, ?)");
			insert.CommandText = sqlCommand.ToString();
			OleDbParameter param = null;
			param = insert.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = insert.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			return insert;
		}

		/// <summary>
		/// The SET placeholders take the row's current values and the WHERE placeholders its
		/// original values. Because both columns form the match, changing Code from "A1" to "B2"
		/// updates the row still stored as "A1" with the same tag number.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand update = new OleDbCommand();
			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("TG_GROUP_NO = ?,");
			sqlCommand.AppendLine("TG_TAGNO = ?");
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("TG_GROUP_NO = ? and");
			sqlCommand.AppendLine("TG_TAGNO = ?");
			update.CommandText = sqlCommand.ToString();
			OleDbParameter param = null;
			param = update.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = update.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = update.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			param = update.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Original;
			return update;
		}

		/// <summary>
		/// Uses Original values only, since a deleted DataRow has no current version; the row is
		/// matched on both columns.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand delete = new OleDbCommand();
			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("TG_GROUP_NO = ? and");
			sqlCommand.AppendLine("TG_TAGNO = ?");
			delete.CommandText = sqlCommand.ToString();
			OleDbParameter param = null;
			param = delete.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			param = delete.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Original;
			return delete;
		}

		/// <summary>
		/// The :1 and :2 placeholders are filled in the order the parameters are added. The
		/// oraParams array only keeps references so SourceColumn and SourceVersion can be set.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand insert = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(TG_GROUP_NO, TG_TAGNO)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(:1, :2)");
			insert.CommandText = sqlCommand.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] oraParams = new Oracle.ManagedDataAccess.Client.OracleParameter[2];
			oraParams[0] = insert.Parameters.Add(ParametersOracle.Code);
			oraParams[0].SourceColumn = ColumnNames.Code;
			oraParams[0].SourceVersion = DataRowVersion.Current;
			oraParams[1] = insert.Parameters.Add(ParametersOracle.TagNumber);
			oraParams[1].SourceColumn = ColumnNames.TagNumber;
			oraParams[1].SourceVersion = DataRowVersion.Current;
			return insert;
		}

		/// <summary>
		/// Mirrors the OleDb update: :1 and :2 take current values, and :3 and :4 take original
		/// values to find the stored row.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand update = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("TG_GROUP_NO = :1,");
			sqlCommand.AppendLine("TG_TAGNO = :2");
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("TG_GROUP_NO = :3 and");
			sqlCommand.AppendLine("TG_TAGNO = :4");
			update.CommandText = sqlCommand.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] oraParams = new Oracle.ManagedDataAccess.Client.OracleParameter[4];
			oraParams[0] = update.Parameters.Add(ParametersOracle.Code);
			oraParams[0].SourceColumn = ColumnNames.Code;
			oraParams[0].SourceVersion = DataRowVersion.Current;
			oraParams[1] = update.Parameters.Add(ParametersOracle.TagNumber);
			oraParams[1].SourceColumn = ColumnNames.TagNumber;
			oraParams[1].SourceVersion = DataRowVersion.Current;
			oraParams[2] = update.Parameters.Add(ParametersOracle.Code);
			oraParams[2].SourceColumn = ColumnNames.Code;
			oraParams[2].SourceVersion = DataRowVersion.Original;
			oraParams[3] = update.Parameters.Add(ParametersOracle.TagNumber);
			oraParams[3].SourceColumn = ColumnNames.TagNumber;
			oraParams[3].SourceVersion = DataRowVersion.Original;
			return update;
		}

		/// <summary>
		/// Mirrors the OleDb delete: both placeholders are bound to the row's original values.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand delete = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("TG_GROUP_NO = :1 and");
			sqlCommand.AppendLine("TG_TAGNO = :2");
			delete.CommandText = sqlCommand.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] oraParams = new Oracle.ManagedDataAccess.Client.OracleParameter[2];
			oraParams[0] = delete.Parameters.Add(ParametersOracle.Code);
			oraParams[0].SourceColumn = ColumnNames.Code;
			oraParams[0].SourceVersion = DataRowVersion.Original;
			oraParams[1] = delete.Parameters.Add(ParametersOracle.TagNumber);
			oraParams[1].SourceColumn = ColumnNames.TagNumber;
			oraParams[1].SourceVersion = DataRowVersion.Original;
			return delete;
		}
		
		#endregion
	}
}
