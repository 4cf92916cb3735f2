/*
 * Reads and writes rows of the OPAC_FORM_STATS table, which has three string columns, through the
 * DataEntity base class, and builds provider-specific insert, update and delete commands for OleDb
 * and Oracle. Query filters, aggregates and HAVING terms are built through lazily created clause
 * objects; each clause property registers a parameter on the entity's Query the first time it is
 * read, and FlushData discards the clauses so that the next query starts fresh. GetTable and
 * GetTableAndCodeValues use reflection over Parameters to describe the columns. SetCodeColumns
 * renames DataTable columns to friendly names and can add "Desc" columns filled from code lookups.
 * The constructor sets CodeColumns to false, so the code-lookup branches run only if that flag is
 * set true later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Text;
using System.Reflection;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data {
	/// <summary>
	/// Base class for the _OpacFormStats.
	/// </summary>
	public abstract class _OpacFormStats : DataEntity {

		/// <summary>
		/// Built on the first read of Where and set back to null by FlushData; the aggregate and
		/// having fields below follow the same pattern.
		/// </summary>
		private WhereClause whereClause = null;
		private AggregateClause aggregateClause = null;
		private HavingClause havingClause = null;

		/// <summary>
		/// Fixes the table metadata used by the command builders and by GetTable. With CodeColumns
		/// false, GetCodeColumn, GetCodeColumnData and the Desc step of SetCodeColumns return
		/// without doing any lookups.
		/// </summary>
		public _OpacFormStats() {
			base.Table = "OPAC_FORM_STATS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}

		#region Properties
		/// <summary>
		/// Reads and writes the OFS_DESCRIPTION value through the base accessors; the parameters
		/// declare it with a length of 50.
		/// </summary>
		public string Description 
		{
			get { return base.GetString(ColumnNames.Description); }
			set { base.SetString(ColumnNames.Description, value); }
		}
		
		/// <summary>
		/// OFS_FORM holds up to 3 characters and is one of the two columns that the update and
		/// delete WHERE clauses match on.
		/// </summary>
		public string FormCode 
		{
			get { return base.GetString(ColumnNames.FormCode); }
			set { base.SetString(ColumnNames.FormCode, value); }
		}
		
		/// <summary>
		/// OFS_STATS_CODE holds up to 6 characters and is the other key column used by update and
		/// delete.
		/// </summary>
		public string StatsCode 
		{
			get { return base.GetString(ColumnNames.StatsCode); }
			set { base.SetString(ColumnNames.StatsCode, value); }
		}
		
		#endregion

		#region Where Clause
	
		/// <summary>
		/// Every read returns the same instance, so the parameters cached inside it stay attached
		/// to the current query until FlushData clears it.
		/// </summary>
		public WhereClause Where 
		{
			get 
			{
				if(this.whereClause == null) 
				{
					this.whereClause = new WhereClause(this);
				}
	
				return this.whereClause;
			}
		}
		#endregion
		
		#region Aggregate Clause
		
		/// <summary>
		/// Built lazily like Where, and shares its lifetime rules.
		/// </summary>
		public AggregateClause Aggregate 
		{
			get 
			{
				if(this.aggregateClause == null) 
				{
					this.aggregateClause = new AggregateClause(this);
				}
	
				return this.aggregateClause;
			}
		}
		#endregion
		#region HavingClause

		/// <summary>
		/// Built lazily like Where, and shares its lifetime rules.
		/// </summary>
		public HavingClause Having 
		{
			get 
			{
				if(this.havingClause == null) 
				{
					this.havingClause = new HavingClause(this);
				}
	
				return this.havingClause;
			}
		}
		#endregion

		#region Helper Functions
		/// <summary>
		/// Drops the three clause objects before the base flush, so the next access to Where,
		/// Aggregate or Having builds clauses that register on the new query rather than reusing
		/// cached parameters.
		/// </summary>
		public override void FlushData() 
		{
			whereClause	= null;
			aggregateClause	= null;
			havingClause	= null;	
			base.FlushData();
		}
		
		/// <summary>
		/// Maps a database column name to its friendly name by finding a public static property of
		/// that name on ColumnDBNames; for example, "OFS_FORM" gives "FormCode". A name with no
		/// matching property, including an already friendly name, gives an empty string. The lookup
		/// is case-sensitive.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo pinfo = typeof(ColumnDBNames).GetProperty(colName);
			
			if(pinfo == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)pinfo.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// Performs the reverse lookup on ColumnNames, so "FormCode" gives "OFS_FORM". An unknown
		/// name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo pinfo = typeof(ColumnNames).GetProperty(colName);
			
			if(pinfo == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)pinfo.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// Starts with an empty dictionary and replaces it only when CodeColumns is true and
		/// _OpacFormStatsCodes has a static property named colName. The result is never null, which
		/// GetCodeColumnData relies on when it reads Count.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			
			if(base.CodeColumns)
			{
				PropertyInfo pinfo = typeof(_OpacFormStatsCodes).GetProperty(colName);			
				if(pinfo != null)
				{
					codes = (Dictionary<string, string>)pinfo.GetValue(null, null);
				}
			}
			
			return codes;
		}

		/// <summary>
		/// Describes the table without touching the database. One Column is made for each public
		/// property of Parameters, and columns come out in the order that reflection returns the
		/// properties.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			int i = 0;
			string colName;
			string dbColName;
			string dbType;
			int length;
			int precision;
			int scale;
			Dictionary<string, string> codeColumns;
			CodeValues emptyCodeColumnValues;
	
			PropertyInfo[] parameters = typeof(Parameters).GetProperties();
			if(parameters.Length > 0)
			{
				for(i = 0; i < parameters.Length; i++)
				{
					colName = parameters[i].Name;
					dbColName = GetColumnDBName(colName);
					// Each property getter builds a new OleDbParameter, so reading its DbType,
					// Size, Precision and Scale here changes no shared state. For example,
					// FormCode yields DbType String with size 3.
					OleDbParameter parameter = (OleDbParameter)parameters[i].GetValue(null, null);
					dbType = parameter.DbType.ToString();
					length = parameter.Size;
					precision = parameter.Precision;
					scale = parameter.Scale;
					codeColumns = GetCodeColumn(colName);
					// An empty CodeValues is attached so that this path runs no code-value
					// queries.
					emptyCodeColumnValues = new CodeValues();
					
					Column inserColumn = new Column(dbColName, colName, dbType, length, precision, scale, codeColumns, emptyCodeColumnValues);
					columns.Add(inserColumn);
				}
			}
			
			// The view flag is false and the database is LIB, matching the values set in the
			// constructor.
			Table table = new Table("OpacFormStats", "OPAC_FORM_STATS", TalratixDatabase.LIB.ToString(), false, columns);		
			return table;
		}
		
		/// <summary>
		/// Follows the same reflection loop as GetTable, but fills each column's code values
		/// through GetCodeColumnData. That can query the databases whose connection strings are
		/// passed in.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			int i = 0;
			string colName;
			string dbColName;
			string dbType;
			int length;
			int precision;
			int scale;
			Dictionary<string, string> codeColumns;
			CodeValues codeColumnValues;
	
			PropertyInfo[] parameters = typeof(Parameters).GetProperties();
			if(parameters.Length > 0)
			{
				for(i = 0; i < parameters.Length; i++)
				{
					colName = parameters[i].Name;
					dbColName = GetColumnDBName(colName);
					OleDbParameter parameter = (OleDbParameter)parameters[i].GetValue(null, null);
					dbType = parameter.DbType.ToString();
					length = parameter.Size;
					precision = parameter.Precision;
					scale = parameter.Scale;
					codeColumns = GetCodeColumn(colName);
					codeColumnValues = GetCodeColumnData(colName, codeColumns, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Column inserColumn = new Column(dbColName, colName, dbType, length, precision, scale, codeColumns, codeColumnValues);
					columns.Add(inserColumn);
				}
			}
			
			Table table = new Table("OpacFormStats", "OPAC_FORM_STATS", TalratixDatabase.LIB.ToString(), false, columns);		
			return table;
		}
		
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and the codes dictionary is
		/// non-empty. In that case it builds _OpacFormStatsCodeValues with the four connection
		/// strings, reads the property named colName as a Dictionary&lt;object, object&gt;, and
		/// adds it under colName only when it holds at least one entry.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues cv = new CodeValues();
			
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{	
					Type parentType = typeof(_OpacFormStats);					
					// GetNestedType with default binding finds only public nested types, so
					// _OpacFormStatsCodeValues must stay public.
					Type codeType = parentType.GetNestedType("_OpacFormStatsCodeValues");
					
					object[] prms = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] types = { typeof(string),
						typeof(string),
						typeof(string),
						typeof(string) };
					
					// The constructor is found by its four-string signature, so changing the
					// parameter list of _OpacFormStatsCodeValues would make this lookup fail.
					object obj = codeType.GetConstructor(types).Invoke(prms);
					PropertyInfo pinfo = typeof(_OpacFormStatsCodeValues).GetProperty(colName);
					Dictionary<object, object> codeValues = (Dictionary<object, object>)pinfo.GetValue(obj,null);
					if(codeValues.Count > 0)
					{
						cv.Add(colName, codeValues);
					}					
				}				
			}
			
			return cv;
		}

		/// <summary>
		/// Populate all the codes columns in the datatable that has been selected.
		/// The codes columns have suffix 'Desc', for example, 'MemberTypeIDDesc'.
		/// </summary>
		/// <param name="addCodes">True if Desc columns are to be added.</param>
		/// <param name="connectionStringCAT">Connection string for the CATALOG database. Leave null or empty if not required.</param>
		/// <param name="connectionStringLIB">Connection string for the LIB database. Leave null or empty if not required.</param>
		/// <param name="connectionStringLOCAL">Connection string for the LOC database. Leave null or empty if not required.</param>
		/// <param name="connectionStringSTATS">Connection string for the STATS database. Leave null or empty if not required.</param>
		/// <param name="seletedTable">If already populated, results of the CodeColumnValues queries will be used and not run the queries again.</param>
		/// <returns>Count of records in DataTable.</returns>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// The first pass runs whatever the flags are. It renames each column whose name is a
			// key of ColumnDBNames, so OFS_STATS_CODE becomes StatsCode, and leaves other columns
			// as they are.
			string columnFriendlyName = string.Empty;
			
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				columnFriendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if(!string.IsNullOrEmpty(columnFriendlyName))
				{
					base.DataTable.Columns[i].ColumnName = columnFriendlyName;
				}
			}
			
			if(base.CodeColumns)
			{	
				if(addCodes)
				{	
					// Passing a table that already carries its code values skips the lookups that
					// GetTableAndCodeValues would run.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					// Holds one CodeValues for each Desc column added, keyed by
					// "<FriendlyName>Desc", so that the row pass can find the lookup for a column
					// by name.
					List<CodeValues> codeNestedValues = new List<CodeValues>();
					//First load all code column keys and values
					
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool addCodeCol = false;
											
						if(col.CodeValues.Codes.Count > 0)
						{
							// This check relies on the rename pass above, because selectedTable
							// columns are matched by friendly name.
							if(base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								addCodeCol = false;
								
								// A Desc column is added only when at least one code differs from
								// its description; a map such as {"A":"A"} adds nothing.
								foreach(KeyValuePair<string, string> kvp in col.CodeValues.Codes)
								{
									if(!kvp.Key.Equals(kvp.Value))
									{
										addCodeCol = true;
										break;
									}
								}					
								
								if(addCodeCol)
								{
									// Calling this method again on the same DataTable with
									// addCodes true would add a column with the same name, which
									// DataTable rejects with DuplicateNameException.
									DataColumn dcol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									base.DataTable.Columns.Add(dcol);
									
									CodeValues cv = new CodeValues();
									cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									codeNestedValues.Add(cv);	
								}
							}
						}
					}
					
					if(codeNestedValues.Count > 0)
					{
						DataRow drow;
						string fName = string.Empty;
						string colDesc = string.Empty;
						string dataValue = string.Empty;
						
						// The second pass visits every cell in every column whose name ends in
						// "Desc". A column that ends in "Desc" but has no entry in
						// codeNestedValues is skipped.
						for(int j = 0; j < base.DataTable.Rows.Count; j++)
						{				
							drow = base.DataTable.Rows[j];
							
							for(int i = 0; i < base.DataTable.Columns.Count; i++)
							{
								colDesc = base.DataTable.Columns[i].ColumnName;
								
								if(colDesc.EndsWith("Desc"))
								{
									// Column names are matched ignoring case by comparing both
									// names in upper case.
									CodeValues cod = codeNestedValues.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									
									if(cod != null)
									{
										// Removes the last four characters to recover the source
										// column, so "FormCodeDesc" becomes "FormCode".
										fName = colDesc.Remove((colDesc.Length - 4));
										// If the source value is DBNull, the string cast fails; if
										// the code is not a key, the dictionary lookup throws. In
										// either case the raw value is copied into the Desc
										// column.
										try
										{
											dataValue = (string)drow[fName];
											drow[colDesc] = cod.Codes[dataValue];											
										}
										catch
										{
											drow[colDesc] = drow[fName];											
										}										
									}
								}
							}					
						}				
					}
				}						
			}			
			// Returns the row count whether or not any Desc columns were added.
			return base.DataTable.Rows.Count;
		}
		#endregion

		#region Query Factory 

		#region OleDb implementation
		/// <summary>
		/// OleDb binds ? placeholders by position, so the parameters must be added in the same
		/// order as the column list. SourceColumn gives the DataRow column that each value is read
		/// from, so the DataTable must carry the OFS_ names when this command runs.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			
			sql.AppendLine("Insert Into " + base.Table);
			sql.AppendLine("(OFS_DESCRIPTION, OFS_FORM, OFS_STATS_CODE)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?, ?)");  

			 
			cmd.CommandText = sql.ToString();
 
			OleDbParameter parameter = null;
 
			parameter = cmd.Parameters.Add(Parameters.Description);
			parameter.SourceColumn = ColumnNames.Description;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.FormCode);
			parameter.SourceColumn = ColumnNames.FormCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.StatsCode);
			parameter.SourceColumn = ColumnNames.StatsCode;
			parameter.SourceVersion = DataRowVersion.Current;
			

			return cmd;
		}
 
		/// <summary>
		/// The first three parameters take Current values for SET, and the last two take Original
		/// key values for WHERE. This way a row whose form code changed from "AB" to "CD" is found
		/// by "AB".
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();			
			
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");			
			sql.AppendLine("OFS_DESCRIPTION = ?,");
			sql.AppendLine("OFS_FORM = ?,");
			sql.AppendLine("OFS_STATS_CODE = ?");									
			sql.AppendLine("Where");
			sql.AppendLine("OFS_FORM = ? and");
			sql.AppendLine("OFS_STATS_CODE = ?");

			cmd.CommandText = sql.ToString();
 
			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.Description);
			parameter.SourceColumn = ColumnNames.Description;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.FormCode);
			parameter.SourceColumn = ColumnNames.FormCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.StatsCode);
			parameter.SourceColumn = ColumnNames.StatsCode;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(Parameters.FormCode);
			parameter.SourceColumn = ColumnNames.FormCode;
			parameter.SourceVersion = DataRowVersion.Original;
			
			parameter = cmd.Parameters.Add(Parameters.StatsCode);
			parameter.SourceColumn = ColumnNames.StatsCode;
			parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Binds only Original values, because a deleted DataRow has no Current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();			

			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("OFS_FORM = ? and");
			sql.AppendLine("OFS_STATS_CODE = ?");

			cmd.CommandText = sql.ToString();			
			
			OleDbParameter parameter = null;			
			parameter = cmd.Parameters.Add(Parameters.FormCode);
			parameter.SourceColumn = ColumnNames.FormCode;
			parameter.SourceVersion = DataRowVersion.Original;
			
			parameter = cmd.Parameters.Add(Parameters.StatsCode);
			parameter.SourceColumn = ColumnNames.StatsCode;
			parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}	

		#endregion 
		
		#region OracleClient implementation
		/// <summary>
		/// ODP.NET binds by position by default, so :1 to :3 take the parameters in the order they
		/// are added, even though the parameter names start with "@".
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			
			sql.AppendLine("Insert Into " + base.Table);
			sql.AppendLine("(OFS_DESCRIPTION, OFS_FORM, OFS_STATS_CODE)");
			sql.AppendLine("Values");
			sql.AppendLine("(:1, :2, :3)");  

			 
			cmd.CommandText = sql.ToString();
 
			// The array only keeps references; cmd.Parameters is what carries the values to the
			// command.
			OracleParameter[] parameters = new OracleParameter[3];
			
			parameters[0] = cmd.Parameters.Add(ParametersOracle.Description);
			parameters[0].SourceColumn = ColumnNames.Description;
			parameters[0].SourceVersion = DataRowVersion.Current;
			
			parameters[1] = cmd.Parameters.Add(ParametersOracle.FormCode);
			parameters[1].SourceColumn = ColumnNames.FormCode;
			parameters[1].SourceVersion = DataRowVersion.Current;
			
			parameters[2] = cmd.Parameters.Add(ParametersOracle.StatsCode);
			parameters[2].SourceColumn = ColumnNames.StatsCode;
			parameters[2].SourceVersion = DataRowVersion.Current;
			

			return cmd;
		}
 
		/// <summary>
		/// Uses the same Current/Original split as the OleDb update, with :4 and :5 matching the
		/// original key.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();			
			
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");			
			sql.AppendLine("OFS_DESCRIPTION = :1,");
			sql.AppendLine("OFS_FORM = :2,");
			sql.AppendLine("OFS_STATS_CODE = :3");									
			sql.AppendLine("Where");
			sql.AppendLine("OFS_FORM = :4 and");
			sql.AppendLine("OFS_STATS_CODE = :5");

			cmd.CommandText = sql.ToString();
 
			OracleParameter[] parameters = new OracleParameter[5];
			
			parameters[0] = cmd.Parameters.Add(ParametersOracle.Description);
			parameters[0].SourceColumn = ColumnNames.Description;
			parameters[0].SourceVersion = DataRowVersion.Current;
			
			parameters[1] = cmd.Parameters.Add(ParametersOracle.FormCode);
			parameters[1].SourceColumn = ColumnNames.FormCode;
			parameters[1].SourceVersion = DataRowVersion.Current;
			
			parameters[2] = cmd.Parameters.Add(ParametersOracle.StatsCode);
			parameters[2].SourceColumn = ColumnNames.StatsCode;
			parameters[2].SourceVersion = DataRowVersion.Current;
			
			parameters[3] = cmd.Parameters.Add(ParametersOracle.FormCode);
			parameters[3].SourceColumn = ColumnNames.FormCode;
			parameters[3].SourceVersion = DataRowVersion.Original;
			
			parameters[4] = cmd.Parameters.Add(ParametersOracle.StatsCode);
			parameters[4].SourceColumn = ColumnNames.StatsCode;
			parameters[4].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Binds Original values for the same reason as the OleDb delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();			

			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("OFS_FORM = :1 and");
			sql.AppendLine("OFS_STATS_CODE = :2");

			cmd.CommandText = sql.ToString();			
			
			OracleParameter[] parameters = new OracleParameter[2];
			
			parameters[0] = cmd.Parameters.Add(ParametersOracle.FormCode);
			parameters[0].SourceColumn = ColumnNames.FormCode;
			parameters[0].SourceVersion = DataRowVersion.Original;
			
			parameters[1] = cmd.Parameters.Add(ParametersOracle.StatsCode);
			parameters[1].SourceColumn = ColumnNames.StatsCode;
			parameters[1].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Each property caches the first parameter it gets from TearOff. Reading Where.FormCode
		/// twice registers one condition, while each read of TearOff.FormCode registers a new one.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public WhereParameter Description 
			{
				get 
				{
					if(null == description) 
					{
						description = TearOff.Description;
					}
					
					return description;
				}
			}
	
			public WhereParameter FormCode 
			{
				get 
				{
					if(null == formCode) 
					{
						formCode = TearOff.FormCode;
					}
					
					return formCode;
				}
			}
	
			public WhereParameter StatsCode 
			{
				get 
				{
					if(null == statsCode) 
					{
						statsCode = TearOff.StatsCode;
					}
					
					return statsCode;
				}
			}
	
			/// <summary>
			/// Every property read creates a new WhereParameter and adds it to the owning entity's
			/// Query.
			/// </summary>
			public class WhereParameterTearOff 
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;			
				}
	
	
				public WhereParameter Description 
				{
					get 
					{
						WhereParameter where;
						// A connection string that contains "CONNECT_DATA=" selects the Oracle
						// parameter and any other selects OleDb. The choice is made when the
						// property is first read and is then cached by WhereClause.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.Description, ParametersOracle.Description);
						}
						else
						{
							where = new WhereParameter(ColumnNames.Description, Parameters.Description);
						}			
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
				
				public WhereParameter FormCode 
				{
					get 
					{
						WhereParameter where;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.FormCode, ParametersOracle.FormCode);
						}
						else
						{
							where = new WhereParameter(ColumnNames.FormCode, Parameters.FormCode);
						}			
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
				
				public WhereParameter StatsCode 
				{
					get 
					{
						WhereParameter where;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.StatsCode, ParametersOracle.StatsCode);
						}
						else
						{
							where = new WhereParameter(ColumnNames.StatsCode, Parameters.StatsCode);
						}			
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
				
				/// <summary>
				/// Set by the constructor and used to reach the entity that owns the query.
				/// </summary>
				public WhereClause whereClause = null;
			}
	
			/// <summary>
			/// Created once for each WhereClause and shared by its three cached properties.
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
	
			#region WhereParameters
		
			/// <summary>
			/// Holds the entity that owns this clause; the tear-off reaches it through the
			/// whereClause field to read ConnectionString and Query.
			/// </summary>
			private DataEntity entity = null;
			private WhereParameter description;
			private WhereParameter formCode;
			private WhereParameter statsCode;
			private WhereParameterTearOff tearOff;
		
			#endregion
		}
	
		/// <summary>
		/// Mirrors WhereClause, but AggregateParameter takes only the column name, so it needs no
		/// provider switch.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public AggregateParameter Description 
			{
				get 
				{
					if(null == description) 
					{
						description = TearOff.Description;
					}
					
					return description;
				}
			}
	
			public AggregateParameter FormCode 
			{
				get 
				{
					if(null == formCode) 
					{
						formCode = TearOff.FormCode;
					}
					
					return formCode;
				}
			}
	
			public AggregateParameter StatsCode 
			{
				get 
				{
					if(null == statsCode) 
					{
						statsCode = TearOff.StatsCode;
					}
					
					return statsCode;
				}
			}
	
			public class AggregateParameterTearOff 
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;			
				}
	
	
				/// <summary>
				/// Every read registers another aggregate parameter on the entity's Query.
				/// </summary>
				public AggregateParameter Description
				{
					get 
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Description);
			
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
			
						return aggregate;
					}
				}
	
				public AggregateParameter FormCode
				{
					get 
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FormCode);
			
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
			
						return aggregate;
					}
				}
	
				public AggregateParameter StatsCode
				{
					get 
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.StatsCode);
			
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
			
						return aggregate;
					}
				}
	
				private AggregateClause aggregateClause = null;
			}
	
			/// <summary>
			/// Created once for each AggregateClause and shared by its three cached properties.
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
	
			#region AggregateParameters
		
			private DataEntity entity = null;
			private AggregateParameter description;
			private AggregateParameter formCode;
			private AggregateParameter statsCode;
			private AggregateParameterTearOff tearOff;
		
			#endregion
		}
	
		/// <summary>
		/// Mirrors AggregateClause for HAVING terms.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public HavingParameter Description 
			{
				get 
				{
					if(null == description) 
					{
						description = TearOff.Description;
					}
					
					return description;
				}
			}
	
			public HavingParameter FormCode 
			{
				get 
				{
					if(null == formCode) 
					{
						formCode = TearOff.FormCode;
					}
					
					return formCode;
				}
			}
	
			public HavingParameter StatsCode 
			{
				get 
				{
					if(null == statsCode) 
					{
						statsCode = TearOff.StatsCode;
					}
					
					return statsCode;
				}
			}
	
			public class HavingParameterTearOff 
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;			
				}
	
	
				/// <summary>
				/// Every read registers another having parameter on the entity's Query.
				/// </summary>
				public HavingParameter Description
				{
					get 
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Description);
			
						havingClause.entity.Query.AddHavingParameter(parameter);
			
						return parameter;
					}
				}
	
				public HavingParameter FormCode
				{
					get 
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.FormCode);
			
						havingClause.entity.Query.AddHavingParameter(parameter);
			
						return parameter;
					}
				}
	
				public HavingParameter StatsCode
				{
					get 
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.StatsCode);
			
						havingClause.entity.Query.AddHavingParameter(parameter);
			
						return parameter;
					}
				}
	
				private HavingClause havingClause = null;
			}
	
			/// <summary>
			/// Created once for each HavingClause and shared by its three cached properties.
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
	
			#region HavingParameters
		
			private DataEntity entity = null;
			private HavingParameter description;
			private HavingParameter formCode;
			private HavingParameter statsCode;
			private HavingParameterTearOff tearOff;
		
			#endregion
		}
	
		/// <summary>
		/// Maps property names to database column names. It supplies SourceColumn for every command
		/// and the reflective lookup in GetColumnDBName, so its property names must match those of
		/// Parameters.
		/// </summary>
		public class ColumnNames
		{
			public static string Description 
			{
				get { return "OFS_DESCRIPTION"; }
			}
			public static string FormCode 
			{
				get { return "OFS_FORM"; }
			}
			public static string StatsCode 
			{
				get { return "OFS_STATS_CODE"; }
			}
		}
	
		/// <summary>
		/// The inverse map; its property names must equal the database column names exactly for
		/// GetColumnFriendlyName to find them.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OFS_DESCRIPTION
			{
				get { return "Description"; }
			}
			public static string OFS_FORM
			{
				get { return "FormCode"; }
			}
			public static string OFS_STATS_CODE
			{
				get { return "StatsCode"; }
			}
		}
		
		/// <summary>
		/// Each getter returns a new parameter, so every command gets its own instance. An
		/// OleDbParameter cannot belong to two parameter collections at once. GetTable reflects
		/// over these properties to list the columns.
		/// </summary>
		protected class Parameters 
		{
			public static OleDbParameter Description 
			{
				get { return new OleDbParameter("@OFS_DESCRIPTION", OleDbType.VarWChar, 50); }
			}
			public static OleDbParameter FormCode 
			{
				get { return new OleDbParameter("@OFS_FORM", OleDbType.VarWChar, 3); }
			}
			public static OleDbParameter StatsCode 
			{
				get { return new OleDbParameter("@OFS_STATS_CODE", OleDbType.VarWChar, 6); }
			}
		}
		
		/// <summary>
		/// The Oracle counterparts use NVarchar2 with the same lengths of 50, 3 and 6.
		/// </summary>
		protected class ParametersOracle 
		{
			public static OracleParameter Description 
			{
				get { return new OracleParameter("@OFS_DESCRIPTION", OracleDbType.NVarchar2, 50); }
			}
			public static OracleParameter FormCode 
			{
				get { return new OracleParameter("@OFS_FORM", OracleDbType.NVarchar2, 3); }
			}
			public static OracleParameter StatsCode 
			{
				get { return new OracleParameter("@OFS_STATS_CODE", OracleDbType.NVarchar2, 6); }
			}
		}
		
		/// <summary>
		/// GetCodeColumn looks here for a static property named after a column and casts it to
		/// Dictionary&lt;string, string&gt;; with no such property, it finds nothing and no codes
		/// are used.
		/// </summary>
		public class _OpacFormStatsCodes
		{
			
		}
		
		/// <summary>
		/// GetCodeColumnData creates this type through reflection and reads a property named after
		/// a column as Dictionary&lt;object, object&gt;.
		/// </summary>
		public class _OpacFormStatsCodeValues: DataEntityCodes
		{
			string db = string.Empty;
			
			
			public _OpacFormStatsCodeValues()
			{
				db = string.Empty;									
			}
			
			/// <summary>
			/// Passes the four connection strings to the base lookup class. As the SetCodeColumns
			/// comment notes, those not needed can be null or empty.
			/// </summary>
			public _OpacFormStatsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;									
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion

	}
}
