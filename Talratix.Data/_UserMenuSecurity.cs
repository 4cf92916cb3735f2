/*
 * Maps rows of the OPER_MENU_SECURITY table in the LIB database to an entity with three string
 * columns: Name, Security and Type, stored as OPER_NAME, OPER_SEC and OPER_TYPE. Typed properties
 * read and write the current row through the base class. The Where, Aggregate and Having objects
 * build parameters and register them on the entity's Query as a side effect of reading their
 * properties. Reflection over the nested ColumnNames, ColumnDBNames and Parameters classes
 * translates between friendly and database column names and describes the table as a Table of
 * Column objects. SetCodeColumns renames loaded columns to friendly names and can append
 * description columns, while the command overrides build positional OleDb and Oracle insert,
 * update and delete statements that match rows on all three columns.
 */
namespace Talratix.Data
{
	#region Using Directives
	
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Text;
	using System.Reflection;
	
	using Talratix.Data;
	using Talratix.Data.Core;
	
	using Oracle.ManagedDataAccess.Client;
	#endregion

	/// <summary>
	/// There is no separate key column: update and delete identify a row by the original values of
	/// all three columns, so those commands act on every row sharing the same Name, Security and
	/// Type.
	/// </summary>
	public abstract class _UserMenuSecurity : DataEntity
	{
		/// <summary>
		/// Sets the table, marks it as a table rather than a view, binds it to the LIB database and
		/// turns code columns off. As a result, the code branches in GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns do nothing unless CodeColumns is set true later.
		/// </summary>
		public _UserMenuSecurity()
		{
			this.Table = "OPER_MENU_SECURITY";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		
		// string Name
		public  string Name
		{
			// Reads and writes the OPER_NAME column of the current row through the base accessors;
			// Security and Type below follow the same pattern with OPER_SEC and OPER_TYPE.
			get
			{
				return this.GetString(_UserMenuSecurity.ColumnNames.Name);
			}
			set
			{
				this.SetString(_UserMenuSecurity.ColumnNames.Name, value);
			}
		}
		
		// string Security
		public  string Security
		{
			get
			{
				return this.GetString(_UserMenuSecurity.ColumnNames.Security);
			}
			set
			{
				this.SetString(_UserMenuSecurity.ColumnNames.Security, value);
			}
		}
		
		// string Type
		public  string Type
		{
			get
			{
				return this.GetString(_UserMenuSecurity.ColumnNames.Type);
			}
			set
			{
				this.SetString(_UserMenuSecurity.ColumnNames.Type, value);
			}
		}
		
		#region WhereClause
		
			/// <summary>
			/// Created on first use and set back to null by FlushData.
			/// </summary>
			private _UserMenuSecurity.WhereClause whereClause;
			
			public _UserMenuSecurity.WhereClause Where
			{
				get
				{
					// Lazy creation makes every read of Where return the same clause object until
					// the next flush.
					if(whereClause == null)
					{
						whereClause = new _UserMenuSecurity.WhereClause(this);
					}
					
					return whereClause;
				}
			}
			
			/// <summary>
			/// Each property caches the parameter it first gets from the tear-off, so reading
			/// Where.Name twice returns one parameter registered once. Reading TearOff directly
			/// registers a new parameter on every read.
			/// </summary>
			public class WhereClause
			{
				private DataEntity entity;
				
				public WhereClause(DataEntity entity)
				{
					this.entity = entity;
				}
				
				private WhereParameter name;
				public WhereParameter Name
				{
					get
					{
						// Only the first read adds a condition to the query; later reads hand back
						// the same parameter.
						if(this.name == null)
						{
							this.name = this.TearOff.Name;
						}
						
						return this.name;
					}
				}
				
				private WhereParameter security;
				public WhereParameter Security
				{
					get
					{
						if(this.security == null)
						{
							this.security = this.TearOff.Security;
						}
						
						return this.security;
					}
				}
				
				private WhereParameter type;
				public WhereParameter Type
				{
					get
					{
						if(this.type == null)
						{
							this.type = this.TearOff.Type;
						}
						
						return this.type;
					}
				}
				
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
				/// Builds a fresh WhereParameter on each read and appends it to the entity's query,
				/// so two reads of TearOff.Name add two separate conditions on OPER_NAME.
				/// </summary>
				public class WhereParameterTearOff
				{
					public WhereParameterTearOff(WhereClause whereClause)
					{
						this.whereClause = whereClause;
					}
							
					public WhereParameter Name
					{
						get
						{
							WhereParameter where;
							// A connection string containing an Oracle connect descriptor
							// (CONNECT_DATA=) gets the OracleParameter template; any other string
							// gets the OleDb one. Both are Unicode strings of length 25.
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
								where = new WhereParameter(_UserMenuSecurity.ColumnNames.Name, _UserMenuSecurity.ParametersOracle.Name);
							else
								where = new WhereParameter(_UserMenuSecurity.ColumnNames.Name, _UserMenuSecurity.Parameters.Name);
							
							// Registration is a side effect of the getter, so merely reading this
							// property changes the query.
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					public WhereParameter Security
					{
						get
						{
							WhereParameter where;
							// Same provider choice as for Name; the Security template allows 50
							// characters.
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
								where = new WhereParameter(_UserMenuSecurity.ColumnNames.Security, _UserMenuSecurity.ParametersOracle.Security);
							else
								where = new WhereParameter(_UserMenuSecurity.ColumnNames.Security, _UserMenuSecurity.Parameters.Security);
							
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					public WhereParameter Type
					{
						get
						{
							WhereParameter where;
							// Same provider choice again; the Type template allows only 3
							// characters.
							if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
								where = new WhereParameter(_UserMenuSecurity.ColumnNames.Type, _UserMenuSecurity.ParametersOracle.Type);
							else
								where = new WhereParameter(_UserMenuSecurity.ColumnNames.Type, _UserMenuSecurity.Parameters.Type);
							
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
					
					/// <summary>
					/// Back-reference used to reach the clause's entity; as a nested class the
					/// tear-off may read that private field.
					/// </summary>
					public _UserMenuSecurity.WhereClause whereClause;
				}
			}
			
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Cached like whereClause and reset by FlushData.
		/// </summary>
		private _UserMenuSecurity.AggregateClause aggregateClause;
		
		public _UserMenuSecurity.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _UserMenuSecurity.AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}
			
		/// <summary>
		/// Mirrors WhereClause for aggregates: cached properties register one AggregateParameter
		/// per column, while TearOff registers a new one on every read. No provider check is made
		/// because only the column name is passed.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
				
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
				
			private AggregateParameter name;
			public AggregateParameter Name
			{
				get
				{
					if(this.name == null)
					{
						this.name = this.TearOff.Name;
					}
						
					return this.name;
				}
			}
			
			private AggregateParameter security;
			public AggregateParameter Security
			{
				get
				{
					if(this.security == null)
					{
						this.security = this.TearOff.Security;
					}
						
					return this.security;
				}
			}
			
			private AggregateParameter type;
			public AggregateParameter Type
			{
				get
				{
					if(this.type == null)
					{
						this.type = this.TearOff.Type;
					}
						
					return this.type;
				}
			}
				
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
							
					public AggregateParameter Name
					{
						get
						{
							// Built from the database column name alone and added to the entity's
							// query before it is returned.
							AggregateParameter aggregate = new AggregateParameter(_UserMenuSecurity.ColumnNames.Name);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}
					
					public AggregateParameter Security
					{
						get
						{
							AggregateParameter aggregate = new AggregateParameter(_UserMenuSecurity.ColumnNames.Security);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}
					
					public AggregateParameter Type
					{
						get
						{
							AggregateParameter aggregate = new AggregateParameter(_UserMenuSecurity.ColumnNames.Type);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}
					
					private _UserMenuSecurity.AggregateClause aggregateClause;
				}
			}
			
		#endregion
		
		#region HavingClause
		
			private _UserMenuSecurity.HavingClause havingClause;
			
			public _UserMenuSecurity.HavingClause Having
			{
				get
				{
					if(havingClause == null)
					{
						havingClause = new _UserMenuSecurity.HavingClause(this);
					}
					
					return havingClause;
				}
			}
			
			/// <summary>
			/// Same caching and tear-off pattern for HAVING conditions; each tear-off read appends
			/// a new HavingParameter built from the database column name.
			/// </summary>
			public class HavingClause
			{
				private DataEntity entity;
				
				public HavingClause(DataEntity entity)
				{
					this.entity = entity;
				}
				
				private HavingParameter name;
				public HavingParameter Name
				{
					get
					{
						if(this.name == null)
						{
							this.name = this.TearOff.Name;
						}
						
						return this.name;
					}
				}
				
				private HavingParameter security;
				public HavingParameter Security
				{
					get
					{
						if(this.security == null)
						{
							this.security = this.TearOff.Security;
						}
						
						return this.security;
					}
				}
				
				private HavingParameter type;
				public HavingParameter Type
				{
					get
					{
						if(this.type == null)
						{
							this.type = this.TearOff.Type;
						}
						
						return this.type;
					}
				}
				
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
							
					public HavingParameter Name
					{
						get
						{
							HavingParameter having = new HavingParameter(_UserMenuSecurity.ColumnNames.Name);
							this.havingClause.entity.Query.AddHavingParameter(having);
							return having;
						}
					}
					
					public HavingParameter Security
					{
						get
						{
							HavingParameter having = new HavingParameter(_UserMenuSecurity.ColumnNames.Security);
							this.havingClause.entity.Query.AddHavingParameter(having);
							return having;
						}
					}
					
					public HavingParameter Type
					{
						get
						{
							HavingParameter having = new HavingParameter(_UserMenuSecurity.ColumnNames.Type);
							this.havingClause.entity.Query.AddHavingParameter(having);
							return having;
						}
					}
					
					private _UserMenuSecurity.HavingClause havingClause;
				}
			}
			
		#endregion
		
		/// <summary>
		/// Clears the three cached clause objects before the base flush. The next access then
		/// builds and registers fresh parameters instead of returning ones registered before the
		/// flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
		
		/// <summary>
		/// Friendly-to-database map: the property name is the friendly name and its value the
		/// column, e.g. ColumnNames.Security is OPER_SEC. GetColumnDBName finds these properties by
		/// name through reflection, so renaming one changes which strings that method accepts.
		/// </summary>
		public class ColumnNames
		{
			public static string Name
			{
				get { return "OPER_NAME"; }
			}
			public static string Security
			{
				get { return "OPER_SEC"; }
			}
			public static string Type
			{
				get { return "OPER_TYPE"; }
			}
			
		}
		
		/// <summary>
		/// Looks up a static property of ColumnDBNames whose name equals the database column, e.g.
		/// OPER_TYPE gives Type. The match is case-sensitive: oper_type or a column this table
		/// lacks yields an empty string, which SetCodeColumns treats as "keep the current name".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo info = typeof(_UserMenuSecurity.ColumnDBNames).GetProperty(colName);
			
			if (info == null)			
				return String.Empty;
							
			return (string)info.GetValue(null, null);
		}
		
		/// <summary>
		/// Inverse of ColumnNames, keyed by database column; each entry must pair with one in
		/// ColumnNames for the two lookups to round-trip.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OPER_NAME
			{
				get { return "Name"; }
			}
			public static string OPER_SEC
			{
				get { return "Security"; }
			}
			public static string OPER_TYPE
			{
				get { return "Type"; }
			}
			
		}
		
		/// <summary>
		/// Reverse direction through ColumnNames: Security gives OPER_SEC, while unknown or wrongly
		/// cased names give an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo info = typeof(_UserMenuSecurity.ColumnNames).GetProperty(colName);
			if (info == null)			
				return string.Empty;
							
			return (string)info.GetValue(null, null);
		}
		
		#region Code Columns
			/// <summary>
			/// Returns the code-to-description map for a friendly column, found as a static
			/// property of _UserMenuSecurityCodes. An empty dictionary comes back when code columns
			/// are off or no property matches. The codes class shown defines no properties, so the
			/// result here is empty.
			/// </summary>
			public Dictionary<string, string> GetCodeColumn(string colName)
			{				
				Dictionary<string, string> cols = new Dictionary<string, string>();
				
				if (this.CodeColumns)
				{
					PropertyInfo info = typeof(_UserMenuSecurity._UserMenuSecurityCodes).GetProperty(colName);
					if (info != null)			
						cols = (Dictionary<string, string>)info.GetValue(null, null);
				}

				return cols;
			}
			
			/// <summary>
			/// Describes the table without querying the database: one Column per public static
			/// property of Parameters. Each Column takes its database name from GetColumnDBName and
			/// its type, size, precision and scale from the OleDbParameter template. For Name this
			/// gives OPER_NAME, DbType String (from VarWChar) and size 25. Code values stay empty.
			/// </summary>
			public Table GetTable()
			{
				List<Column> dataColumns = new List<Column>();
				
				// GetProperties still returns the public static properties of this protected
				// nested type; columns follow the order reflection returns them in.
				PropertyInfo[] props = typeof(_UserMenuSecurity.Parameters).GetProperties();
				
				if (props.Length > 0)
				{
					
					for (int i = 0; i < props.Length; i++)
					{
						string friendlyName = props[i].Name;
						string dbName = this.GetColumnDBName(friendlyName);
						
						OleDbParameter para = (OleDbParameter)props[i].GetValue(null, null);
						
						string dataType = para.DbType.ToString();
						int size = para.Size;
						int prec = para.Precision;
						int scale = para.Scale;
						
						Dictionary<string, string> cols = GetCodeColumn(friendlyName);
						CodeValues codes = new CodeValues();
						
						Column col = new Column(dbName, friendlyName, dataType, size, prec, scale, cols, codes);
						dataColumns.Add(col);
					}
				}
				
				// Built even when no properties were found, in which case its column list is
				// empty.
				Table dataTable = new Table("UserMenuSecurity", "OPER_MENU_SECURITY", DataEntity.TalratixDatabase.LIB.ToString(), false, dataColumns);

				return dataTable;
			}
			
			/// <summary>
			/// Same walk as GetTable, except that each column's code values are loaded through
			/// GetCodeColumnData. The four connection strings are passed through to it unchanged.
			/// </summary>
			public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				List<Column> dataColumns = new List<Column>();
				
				PropertyInfo[] props = typeof(_UserMenuSecurity.Parameters).GetProperties();
				
				if (props.Length > 0)
				{
					
					for (int i = 0; i < props.Length; i++)
					{
						string friendlyName = props[i].Name;
						string dbName = this.GetColumnDBName(friendlyName);
						
						OleDbParameter para = (OleDbParameter)props[i].GetValue(null, null);
						
						string dataType = para.DbType.ToString();
						int size = para.Size;
						int prec = para.Precision;
						int scale = para.Scale;
						
						Dictionary<string, string> cols = GetCodeColumn(friendlyName);
						CodeValues codes = GetCodeColumnData(friendlyName, cols, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
						
						Column col = new Column(dbName, friendlyName, dataType, size, prec, scale, cols, codes);
						dataColumns.Add(col);
					}
				}
				
				Table dataTable = new Table("UserMenuSecurity", "OPER_MENU_SECURITY", DataEntity.TalratixDatabase.LIB.ToString(), false, dataColumns);

				return dataTable;
			}
			
			/// <summary>
			/// Returns an empty CodeValues unless code columns are on and the column has at least
			/// one code. Otherwise it creates _UserMenuSecurityCodeValues through its four-string
			/// constructor and reads the property named after the column from that instance. Those
			/// entries are added under the column name when there are any.
			/// </summary>
			public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{				
				CodeValues allCodes = new CodeValues();
				
				if (this.CodeColumns)
				{
					if (codes.Count > 0)
					{
						Type type = typeof(_UserMenuSecurity);
						Type nestedType = type.GetNestedType("_UserMenuSecurityCodeValues");
						
						object[] objParams = {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
						
						Type[] objTypes = {typeof(string),typeof(string),typeof(string),typeof(string)};
						
						// The constructor is looked up by exact signature, four strings, so the
						// parameterless constructor is never the one invoked here.
						ConstructorInfo cons = nestedType.GetConstructor(objTypes);
						
						object nestedInstance = cons.Invoke(objParams);
						
						PropertyInfo info = typeof(_UserMenuSecurity._UserMenuSecurityCodeValues).GetProperty(colName);
	
						Dictionary<object, object> nestedCodes = (Dictionary<object, object>)info.GetValue(nestedInstance, null); 
					 	
						if (nestedCodes.Count > 0)
							allCodes.Add(colName, nestedCodes);
					}
				}
				return allCodes;
			}
			
			public class _UserMenuSecurityCodes
			{
				public _UserMenuSecurityCodes()
				{}
		
			}
			
			/// <summary>
			/// Carries the four connection strings into the DataEntityCodes base through its
			/// ConnectString properties; GetCodeColumnData only creates it with that constructor.
			/// </summary>
			public class _UserMenuSecurityCodeValues : DataEntityCodes
			{
				
				private string db = string.Empty;
				public _UserMenuSecurityCodeValues()
				{
					db = string.Empty;
				}
				
				public _UserMenuSecurityCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
				{
					db = string.Empty;
					this.ConnectStringCAT = connectionStringCAT;
					this.ConnectStringLIB = connectionStringLIB;
					this.ConnectStringLOCAL = connectionStringLOCAL;
					this.ConnectStringSTATS = connectionStringSTATS;
				}
								
			}
		#endregion	
		
		#region Custom Accessors
		/// <summary>
		/// Prepares DataTable for display and returns its row count. It first renames each column
		/// GetColumnFriendlyName knows, so OPER_SEC becomes Security, and leaves unknown columns as
		/// they are. With code columns on and addCodes true, it then adds a string column named
		/// after each coded column plus Desc and fills it row by row.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colName = string.Empty;
			for(int i=0; i<this.DataTable.Columns.Count; i++)
			{
				colName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				
				if(!string.IsNullOrEmpty(colName))
					this.DataTable.Columns[i].ColumnName = colName;
			}
			
			if(this.CodeColumns)
			{
				if(addCodes)
				{
					if(seletedTable == null)//this functionality is used by the generation to avoid getting data twice
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					List<CodeValues> alDescs = new List<CodeValues>();
				
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column dataCol = seletedTable.Columns[i];
						
						bool addCol = false;
						
						// A column qualifies only if it has codes and the DataTable holds its
						// friendly name, which is why the renaming loop must run first.
						if(dataCol.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							
							addCol = false;
							// A Desc column is added only when at least one key differs from its
							// value: {A: Admin} qualifies but {A: A} does not, since it would only
							// copy the column.
							foreach(KeyValuePair<string, string> code in dataCol.CodeValues.Codes)
							{
								if(!code.Key.Equals(code.Value))
								{
									addCol = true;
									break;
								}
							}
							
							if(addCol)
							{
								// The new column, e.g. TypeDesc, and its CodeValues share one
								// name, so the row pass below can pair them.
								DataColumn col = new DataColumn(dataCol.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(col);
								
								CodeValues descs = new CodeValues();
								descs.Add(dataCol.FriendlyName + "Desc", dataCol.CodeValues.Codes);
								alDescs.Add(descs);
							}
						}
					}
					
					// Skipped when no column qualified, leaving only the renaming.
					if(alDescs.Count > 0)
					{
						string colOriginal = string.Empty;
						string colDesc = string.Empty;
						string value = string.Empty;
	
						for (int i=0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
						
							for (int j=0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								// Every column ending in Desc is tried, but only those with a
								// CodeValues whose name matches without regard to case are filled.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues descs = alDescs.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									
									if (descs != null)
									{
										// Dropping the last four characters strips Desc, so
										// TypeDesc maps back to Type.
										colOriginal = colDesc.Remove(colDesc.Length - 4);
										
										try
										{
											// With codes {A: Admin}, a Type of A becomes Admin in
											// TypeDesc. A value missing from the map, or a cell
											// that is not a string such as DBNull, throws; the
											// catch then copies the raw value, so X stays X.
											value = (string)row[colOriginal];
											row[colDesc] = descs.Codes[value];
										}
										catch
										{
											row[colDesc] = row[colOriginal];
										}
									}
								}
							}
						}
					}
				}
			}
			
			// Counts rows only, regardless of any Desc columns added.
			return this.DataTable.Rows.Count;
		}
		#endregion
		
		#region Parameters
			
			/// <summary>
			/// Templates for OleDb parameters; each read builds a new object. That lets the update
			/// command add the same property twice, because a parameter can belong to only one
			/// parameter collection. The @ names do not drive binding, since the OleDb commands use
			/// positional question marks.
			/// </summary>
			protected class Parameters 
			{
				public static OleDbParameter Name
				{
					get
					{
						// The sizes 25, 50 and 3 are also what GetTable reports as column sizes.
						OleDbParameter param = new OleDbParameter("@OPER_NAME", OleDbType.VarWChar, 25);
						return param;
					}
				}
				
				public static OleDbParameter Security
				{
					get
					{
						OleDbParameter param = new OleDbParameter("@OPER_SEC", OleDbType.VarWChar, 50);
						return param;
					}
				}
				
				public static OleDbParameter Type
				{
					get
					{
						OleDbParameter param = new OleDbParameter("@OPER_TYPE", OleDbType.VarWChar, 3);
						return param;
					}
				}
				
			}
			
			/// <summary>
			/// Oracle counterparts as NVARCHAR2 with the same sizes, used by the Oracle commands
			/// and by Where tear-offs on Oracle connections.
			/// </summary>
			protected class ParametersOracle 
			{
				public static OracleParameter Name
				{
					get
					{
						OracleParameter param = new OracleParameter("@OPER_NAME", OracleDbType.NVarchar2, 25);
						return param;
					}
				}
				
				public static OracleParameter Security
				{
					get
					{
						OracleParameter param = new OracleParameter("@OPER_SEC", OracleDbType.NVarchar2, 50);
						return param;
					}
				}
				
				public static OracleParameter Type
				{
					get
					{
						OracleParameter param = new OracleParameter("@OPER_TYPE", OracleDbType.NVarchar2, 3);
						return param;
					}
				}
				
			}		
		#endregion
		
		#region SqlCommands

		/// <summary>
		/// Placeholders are positional, so parameters must be added in column order Name, Security,
		/// Type. Each takes the current value of its source column when a data adapter runs the
		/// command.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{

			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(OPER_NAME, OPER_SEC, OPER_TYPE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?)");
						
			cmd.CommandText = sqlBuilder.ToString();
			
			OleDbParameter param = null;
						
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Name);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Security);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Type);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;

		}
		
		/// <summary>
		/// Six positional placeholders: the first three take current values for SET and the last
		/// three take original values for WHERE, so a row is matched on what it held when loaded.
		/// Reordering these Add calls would swap values between SET and WHERE.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			
			sqlBuilder.AppendLine("OPER_NAME = ?,");
			
			sqlBuilder.AppendLine("OPER_SEC = ?,");
			
			sqlBuilder.AppendLine("OPER_TYPE = ?");
			sqlBuilder.AppendLine("Where");

			sqlBuilder.AppendLine("OPER_NAME = ? and");
			sqlBuilder.AppendLine("OPER_SEC = ? and");
			sqlBuilder.AppendLine("OPER_TYPE = ?");
			
			cmd.CommandText = sqlBuilder.ToString();

			OleDbParameter param = null;
				
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Name);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Security);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Type);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Name);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Security);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Type);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Deletes match on original values, so a row edited and then deleted is still located by
		/// its loaded values.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");

			sqlBuilder.AppendLine("OPER_NAME = ? and");
			sqlBuilder.AppendLine("OPER_SEC = ? and");
			sqlBuilder.AppendLine("OPER_TYPE = ?");
			
			cmd.CommandText = sqlBuilder.ToString();

			OleDbParameter param = null;
				
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Name);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Security);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(_UserMenuSecurity.Parameters.Type);
			param.SourceColumn = _UserMenuSecurity.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Oracle insert with numbered placeholders :1 to :3, with parameters added in that same
		/// order. The array only holds handles for setting source column and version.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{

			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(OPER_NAME, OPER_SEC, OPER_TYPE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3)");
						
			cmd.CommandText = sqlBuilder.ToString();
			
			OracleParameter[] alloParams = new OracleParameter[3];
			alloParams[0] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Name);
			alloParams[0].SourceColumn = _UserMenuSecurity.ColumnNames.Name;
			alloParams[0].SourceVersion = DataRowVersion.Current;
			
			alloParams[1] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Security);
			alloParams[1].SourceColumn = _UserMenuSecurity.ColumnNames.Security;
			alloParams[1].SourceVersion = DataRowVersion.Current;
			
			alloParams[2] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Type);
			alloParams[2].SourceColumn = _UserMenuSecurity.ColumnNames.Type;
			alloParams[2].SourceVersion = DataRowVersion.Current;
			
			return cmd;

		}
		
		/// <summary>
		/// Same split as the OleDb update: :1 to :3 bind current values and :4 to :6 bind original
		/// values, added in placeholder order.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			
			sqlBuilder.AppendLine("OPER_NAME = :1,");
			
			sqlBuilder.AppendLine("OPER_SEC = :2,");
			
			sqlBuilder.AppendLine("OPER_TYPE = :3");
			sqlBuilder.AppendLine("Where");

			sqlBuilder.AppendLine("OPER_NAME = :4 and");
			sqlBuilder.AppendLine("OPER_SEC = :5 and");
			sqlBuilder.AppendLine("OPER_TYPE = :6");
			
			cmd.CommandText = sqlBuilder.ToString();

			OracleParameter[] alloParams = new OracleParameter[6];
			alloParams[0] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Name);
			alloParams[0].SourceColumn = _UserMenuSecurity.ColumnNames.Name;
			alloParams[0].SourceVersion = DataRowVersion.Current;
			
			alloParams[1] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Security);
			alloParams[1].SourceColumn = _UserMenuSecurity.ColumnNames.Security;
			alloParams[1].SourceVersion = DataRowVersion.Current;
			
			alloParams[2] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Type);
			alloParams[2].SourceColumn = _UserMenuSecurity.ColumnNames.Type;
			alloParams[2].SourceVersion = DataRowVersion.Current;

			alloParams[3] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Name);
			alloParams[3].SourceColumn = _UserMenuSecurity.ColumnNames.Name;
			alloParams[3].SourceVersion = DataRowVersion.Original;
			
			alloParams[4] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Security);
			alloParams[4].SourceColumn = _UserMenuSecurity.ColumnNames.Security;
			alloParams[4].SourceVersion = DataRowVersion.Original;
			
			alloParams[5] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Type);
			alloParams[5].SourceColumn = _UserMenuSecurity.ColumnNames.Type;
			alloParams[5].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Oracle delete matching all three original values at :1 to :3, added in the same order as
		/// in the statement.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");

			sqlBuilder.AppendLine("OPER_NAME = :1 and");
			sqlBuilder.AppendLine("OPER_SEC = :2 and");
			sqlBuilder.AppendLine("OPER_TYPE = :3");
			
			cmd.CommandText = sqlBuilder.ToString();

			OracleParameter[] alloParams = new OracleParameter[3];
			alloParams[0] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Name);
			alloParams[0].SourceColumn = _UserMenuSecurity.ColumnNames.Name;
			alloParams[0].SourceVersion = DataRowVersion.Original;
			
			alloParams[1] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Security);
			alloParams[1].SourceColumn = _UserMenuSecurity.ColumnNames.Security;
			alloParams[1].SourceVersion = DataRowVersion.Original;
			
			alloParams[2] = cmd.Parameters.Add(_UserMenuSecurity.ParametersOracle.Type);
			alloParams[2].SourceColumn = _UserMenuSecurity.ColumnNames.Type;
			alloParams[2].SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion	
		
	}
}
