/*
 * Maps rows of the STK_CODES table in the STATS database onto a DataEntity subclass. Five string
 * properties read and write row values keyed by database column names, and parameterised insert,
 * update and delete commands are built for both the OleDb and the Oracle provider. Filter,
 * aggregate and having terms are added through lazily created clause objects whose cached getters
 * register a parameter with the entity's Query on first read; FlushData drops those caches.
 * Reflection ties the rest together: nested name classes translate between database and friendly
 * column names, GetTable describes the columns from the Parameters class, and SetCodeColumns
 * renames a loaded DataTable's headings to friendly names and can append Desc columns holding
 * looked-up code descriptions.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

using TalratixTypes = Talratix.Data.Core.DataEntity;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract base holding the table identity, typed column accessors, command builders and
	/// reflection helpers; the nested name and parameter classes below are found by property name,
	/// so their property names must stay aligned with each other.
	/// </summary>
	public abstract class _StockitemStatsCodes : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Built on first access of Where and reset to null by FlushData, so each flush starts a
		/// fresh set of cached where parameters.
		/// </summary>
		private _StockitemStatsCodes.WhereClause whereClause;
		/// <summary>
		/// Built on first access of Aggregate and cleared by FlushData, like the where clause.
		/// </summary>
		private _StockitemStatsCodes.AggregateClause aggregateClause;
		/// <summary>
		/// Built on first access of Having and cleared by FlushData, like the where clause.
		/// </summary>
		private _StockitemStatsCodes.HavingClause havingClause;
		
		/// <summary>
		/// Fixes the entity to the STK_CODES table in the STATS database; with CodeColumns false,
		/// GetCodeColumn and GetCodeColumnData return empty results and SetCodeColumns skips its
		/// Desc-column step unless something later sets it true.
		/// </summary>
		public _StockitemStatsCodes()
		{
			this.Table = "STK_CODES";			
			
			this.IsView = false;
			
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.STATS;
			
			this.CodeColumns = false;
		}
		
		/// <summary>
		/// Reads and writes the row value under the database column name STK_ALLOW_LOAN taken from
		/// ColumnNames, not under the property name.
		/// </summary>
		public string AllowLoan
		{
			get
			{
				return GetString(ColumnNames.AllowLoan);
			}

			set
			{
				SetString(ColumnNames.AllowLoan, value);
			}
		}

		/// <summary>
		/// Stored under STK_CODE; the update and delete commands use this column's original value
		/// as the row key.
		/// </summary>
		public string Code
		{
			get
			{
				return GetString(ColumnNames.Code);
			}

			set
			{
				SetString(ColumnNames.Code, value);
			}
		}

		/// <summary>
		/// Backed by STK_CODE_DESC, not by a column called Name; ColumnDBNames maps that column
		/// back to the heading Name.
		/// </summary>
		public string Name
		{
			get
			{
				return GetString(ColumnNames.Name);
			}

			set
			{
				SetString(ColumnNames.Name, value);
			}
		}

		/// <summary>
		/// Backed by STK_FLOATING, which Parameters sizes at one character.
		/// </summary>
		public string Floating
		{
			get
			{
				return GetString(ColumnNames.Floating);
			}

			set
			{
				SetString(ColumnNames.Floating, value);
			}
		}

		/// <summary>
		/// Backed by STK_GROUP, which Parameters sizes at three characters.
		/// </summary>
		public string StockitemGroupCode
		{
			get
			{
				return GetString(ColumnNames.StockitemGroupCode);
			}

			set
			{
				SetString(ColumnNames.StockitemGroupCode, value);
			}
		}
		
		/// <summary>
		/// Lazily creates one WhereClause bound to this entity and returns that instance until
		/// FlushData clears it, so the per-column parameters it caches are registered with the
		/// query only once.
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

		/// <summary>
		/// Same lazy pattern for aggregate terms: one AggregateClause per entity until the next
		/// FlushData.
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
		
		/// <summary>
		/// Same lazy pattern for having terms: one HavingClause per entity until the next
		/// FlushData.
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
		
		/// <summary>
		/// Drops the three clause caches before the base flush, so the next Where, Aggregate or
		/// Having access builds new parameter objects and registers them again instead of returning
		/// ones that were registered before the flush.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			
			base.FlushData();
		}
		
		/// <summary>
		/// Maps a database column name to its friendly name by finding a static property of that
		/// exact, case-sensitive name on ColumnDBNames, e.g. STK_CODE_DESC gives Name; a name with
		/// no matching property, such as an already renamed heading, gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo colInfo = typeof(ColumnDBNames).GetProperty(colName);
			
			if(colInfo == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)colInfo.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// The reverse lookup through ColumnNames: a friendly name such as Floating yields
		/// STK_FLOATING, and an unknown name yields an empty string rather than an exception.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo colInfo = typeof(ColumnNames).GetProperty(colName);
			
			if(colInfo == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)colInfo.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _StockitemStatsCodesCodes
		/// exposes a static property named colName, in which case the dictionary that property
		/// yields is returned.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			
			if(CodeColumns)
			{
				System.Reflection.PropertyInfo codeInfo = typeof(_StockitemStatsCodesCodes).GetProperty(colName);
				
				if(codeInfo != null)
				{
					values = (Dictionary<string, string>)codeInfo.GetValue(null, null);
				}
			}
			
			return values;
		}
		
		/// <summary>
		/// Describes the table as metadata: one Column per public static property of Parameters,
		/// with the friendly name taken from the property name, the database name from
		/// GetColumnDBName, and type, size, precision and scale from a new OleDbParameter.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			
			// Because friendly names come from these property names, a Parameters property with no
			// twin in ColumnNames would get an empty database name.
			System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();
			
			if(parameters.Length > 0)
			{
				for(int i = 0; i < parameters.Length; i++)
				{
					string colName = parameters[i].Name;
					string colDBName = GetColumnDBName(colName);
					// Each getter builds a new parameter, so reading it here shares nothing with
					// the command builders.
					OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
					
					// VarWChar parameters report DbType String, so every column here is typed
					// String; Code, for instance, gives size 6 and, with no precision or scale
					// set, zero for both.
					string type = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					
					Dictionary<string, string> codes = GetCodeColumn(colName);
							
					// Code values are left empty here; GetTableAndCodeValues is the variant that
					// fills them through the connection strings.
					CodeValues codeValues = new CodeValues();
					
					Column column = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);
					
					columns.Add(column);
				}
			}
			
			// The first three arguments give the friendly table name, the database table name and
			// the database name STATS as text.
			Table table = new Table("StockitemStatsCodes", "STK_CODES", TalratixTypes.TalratixDatabase.STATS.ToString(), false, columns);
			
			return table;
		}
		
		/// <summary>
		/// Same column walk as GetTable, except that each column's CodeValues comes from
		/// GetCodeColumnData using the four connection strings; SetCodeColumns calls this when no
		/// table is passed in.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			
			System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();
			
			if(parameters.Length > 0)
			{
				for(int i = 0; i < parameters.Length; i++)
				{
					string colName = parameters[i].Name;
					string colDBName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
					
					string type = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					
					Dictionary<string, string> codes = GetCodeColumn(colName);
					
					CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Column column = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);
					
					columns.Add(column);
				}
			}
			
			Table table = new Table("StockitemStatsCodes", "STK_CODES", TalratixTypes.TalratixDatabase.STATS.ToString(), false, columns);
			
			return table;
		}
		
		/// <summary>
		/// Produces a CodeValues that is empty unless CodeColumns is true and codes has entries; in
		/// that case it constructs the nested _StockitemStatsCodesCodeValues through its
		/// four-string constructor, reads the property named colName from that instance and adds
		/// the result under colName only if it has at least one entry.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues allCodeData = new CodeValues();
			
			if(this.CodeColumns && codes.Count > 0)
			{
				System.Type type = typeof(_StockitemStatsCodes);
				// GetNestedType with no binding flags finds only public nested types, so the codes
				// class must stay public and keep this exact name, or nestedCodes is null.
				System.Type nestedCodes = type.GetNestedType("_StockitemStatsCodesCodeValues");

				object[] constructorParameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				// These types select the four-string constructor; if that constructor's signature
				// changes, GetConstructor returns null.
				Type[] constructorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				object instanceOfMyType = nestedCodes.GetConstructor(constructorTypes).Invoke(constructorParameters);

				System.Reflection.PropertyInfo codeInfo = typeof(_StockitemStatsCodesCodeValues).GetProperty(colName);

				// The property must return a Dictionary<object, object>; any other type makes this
				// cast throw.
				Dictionary<object, object> data = (Dictionary<object, object>)codeInfo.GetValue(instanceOfMyType, null);

				if(data.Count > 0)
				{
					allCodeData.Add(colName, data);
				}
			}
			
			return allCodeData;
		}
		
		/// <summary>
		/// Prepares a loaded DataTable for display and returns its row count. Headings are first
		/// renamed from database to friendly names; then, if CodeColumns and addCodes are both
		/// true, a string column named after the friendly name plus Desc is added for each code
		/// column whose codes differ from their descriptions, and it is filled row by row. A null
		/// seletedTable makes this method build the description itself.
		/// </summary>
		public int SetCodeColumns(
			bool addCodes, 
			string connectionStringCAT, 
			string connectionStringLIB, 
			string connectionStringLOCAL, 
			string connectionStringSTATS, 
			Table seletedTable)
		{
			string colName = string.Empty;
			
			//-- Change the column headings to Friendly Names
			for(int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Renaming must happen before the Desc step, because that step looks for each
				// column by its FriendlyName; a heading with no ColumnDBNames entry returns empty
				// and is left unchanged, so a second call does not rename anything again.
				colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				
				if(!string.IsNullOrEmpty(colName))
				{
					this.DataTable.Columns[i].ColumnName = colName;
				}
			}
			
			//-- If code columns are required
			if(this.CodeColumns)
			{
				//-- Check if we need to add Code Columns
				if(addCodes)
				{
					//-- If null then get data from database
					if(seletedTable == null)
					{
						// Reached only when code columns are wanted and no description was
						// supplied, so the code-value lookups run only in this case.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					//-- Set a list to store any values
					List<CodeValues> codeValues = new List<CodeValues>();
					
					//-- Now loop through each column
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						
						bool codeColNeeded = false;
						
						//-- We have to have a count
						//-- And the other column need to exit
						//-- So make sure it is a descriptive table 
						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							codeColNeeded = false;
							
							//-- Check that we need to show the code columns
							foreach(KeyValuePair<string, string> item in col.CodeValues.Codes)
							{
								if(!item.Key.Equals(item.Value))
								{
									codeColNeeded = true;
									
									break;
								}
							}

							if(codeColNeeded)
							{
								//-- Create new code columns and add the codes
								DataColumn codeCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
								
								this.DataTable.Columns.Add(codeCol);
								
								CodeValues cv = new CodeValues();
								
								cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								
								codeValues.Add(cv);
							}
						}
					}

					//-- Now loop through each item
					if(codeValues.Count > 0)
					{
						string key = string.Empty;
						string colDesc = string.Empty;
						string colVal = string.Empty;

						// Walks every row and every column, including the Desc columns just added,
						// and fills only the columns whose name ends in Desc and has a matching
						// CodeValues entry.
						for(int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							System.Data.DataRow dr = this.DataTable.Rows[i];

							for(int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								
								if(colDesc.EndsWith("Desc"))
								{
									// Both sides are upper-cased so the match ignores case; a
									// column ending in Desc that was not added here finds no entry
									// and is left alone.
									CodeValues cv = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

									if(cv != null)
									{
										// Removing the last four characters turns FloatingDesc
										// back into Floating, the heading that holds the raw code.
										key = colDesc.Remove(colDesc.Length - 4);
										
										try
										{
											// With Floating holding Y and codes {Y: Yes},
											// FloatingDesc becomes Yes; the string cast throws for
											// a DBNull or non-string value, and the indexer throws
											// for a code not in the dictionary.
											colVal = (string)dr[key];
											
											dr[colDesc] = cv.Codes[colVal];
										}
										catch
										{
											// On any failure the raw value is copied across, so a
											// code without a description, say Z, shows as Z, and a
											// DBNull source stays DBNull.
											dr[colDesc] = dr[key];
										}
									}
								}
							}
						}
					}
				}
			}
			
			// The row count is returned whether or not any columns were renamed or added.
			return this.DataTable.Rows.Count;
		}

		#region Query Logic
		/// <summary>
		/// Builds the OleDb insert. OleDb binds ? placeholders by position, so the parameters must
		/// be added in the same order as the column list, and each SourceColumn names the row
		/// column the adapter reads for that position.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Insert Into " + this.Table);
			strSQL.AppendLine("(STK_ALLOW_LOAN, STK_CODE, STK_CODE_DESC, STK_FLOATING, STK_GROUP)");
			strSQL.AppendLine("Values");
			strSQL.AppendLine("(?, ?, ?, ?, ?)");
			
			cmd.CommandText = strSQL.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.AllowLoan);
			param.SourceColumn = ColumnNames.AllowLoan;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Floating);
			param.SourceColumn = ColumnNames.Floating;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.StockitemGroupCode);
			param.SourceColumn = ColumnNames.StockitemGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// Writes all five columns and finds the row by STK_CODE; the sixth parameter binds the
		/// Original code so that a changed key still locates the stored row. For example, a row
		/// edited from code AB to AC sets STK_CODE to AC where STK_CODE is AB.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Update " + this.Table);
			strSQL.AppendLine("Set ");
			strSQL.AppendLine("STK_ALLOW_LOAN = ?,");
			strSQL.AppendLine("STK_CODE = ?,");
			strSQL.AppendLine("STK_CODE_DESC = ?,");
			strSQL.AppendLine("STK_FLOATING = ?,");
			strSQL.AppendLine("STK_GROUP = ?");
			strSQL.AppendLine("Where");
			strSQL.AppendLine("STK_CODE = ?");
			
			cmd.CommandText = strSQL.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.AllowLoan);
			param.SourceColumn = ColumnNames.AllowLoan;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Floating);
			param.SourceColumn = ColumnNames.Floating;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.StockitemGroupCode);
			param.SourceColumn = ColumnNames.StockitemGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
			// Parameters.Code returns a new object on each call, so the key parameter is separate
			// from the SET parameter and can carry its own SourceVersion.
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
	
		/// <summary>
		/// Deletes by key alone and binds the Original version, because a deleted DataRow keeps
		/// only its original values.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Delete From " + this.Table);
			strSQL.AppendLine("Where");
			strSQL.AppendLine("STK_CODE = ?");
			
			cmd.CommandText = strSQL.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Oracle twin of the insert. Under ODP.NET's default BindByName of false, the placeholders
		/// :1 to :5 are matched by position, so the order of adding again decides binding, and the
		/// @-style parameter names are not matched against them.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Insert Into " + this.Table);
			strSQL.AppendLine("(STK_ALLOW_LOAN, STK_CODE, STK_CODE_DESC, STK_FLOATING, STK_GROUP)");
			strSQL.AppendLine("Values");
			strSQL.AppendLine("(:1, :2, :3, :4, :5)");
			
			cmd.CommandText = strSQL.ToString();
			
			// The array only keeps references to the added parameters while their source mapping
			// is set.
			var prms = new OracleParameter[5];
			
			prms[0] = cmd.Parameters.Add(ParametersOracle.AllowLoan);
			prms[0].SourceColumn = ColumnNames.AllowLoan;
			prms[0].SourceVersion = DataRowVersion.Current;
			
			prms[1] = cmd.Parameters.Add(ParametersOracle.Code);
			prms[1].SourceColumn = ColumnNames.Code;
			prms[1].SourceVersion = DataRowVersion.Current;
			
			prms[2] = cmd.Parameters.Add(ParametersOracle.Name);
			prms[2].SourceColumn = ColumnNames.Name;
			prms[2].SourceVersion = DataRowVersion.Current;
			
			prms[3] = cmd.Parameters.Add(ParametersOracle.Floating);
			prms[3].SourceColumn = ColumnNames.Floating;
			prms[3].SourceVersion = DataRowVersion.Current;
			
			prms[4] = cmd.Parameters.Add(ParametersOracle.StockitemGroupCode);
			prms[4].SourceColumn = ColumnNames.StockitemGroupCode;
			prms[4].SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// Same shape as the OleDb update, with :6 taking the original STK_CODE so that key edits
		/// find the stored row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Update " + this.Table);
			strSQL.AppendLine("Set ");
			strSQL.AppendLine("STK_ALLOW_LOAN = :1,");
			strSQL.AppendLine("STK_CODE = :2,");
			strSQL.AppendLine("STK_CODE_DESC = :3,");
			strSQL.AppendLine("STK_FLOATING = :4,");
			strSQL.AppendLine("STK_GROUP = :5");
			strSQL.AppendLine("Where");
			strSQL.AppendLine("STK_CODE = :6");
			
			cmd.CommandText = strSQL.ToString();
			
			var prms = new OracleParameter[6];
			
			prms[0] = cmd.Parameters.Add(ParametersOracle.AllowLoan);
			prms[0].SourceColumn = ColumnNames.AllowLoan;
			prms[0].SourceVersion = DataRowVersion.Current;
			
			prms[1] = cmd.Parameters.Add(ParametersOracle.Code);
			prms[1].SourceColumn = ColumnNames.Code;
			prms[1].SourceVersion = DataRowVersion.Current;
			
			prms[2] = cmd.Parameters.Add(ParametersOracle.Name);
			prms[2].SourceColumn = ColumnNames.Name;
			prms[2].SourceVersion = DataRowVersion.Current;
			
			prms[3] = cmd.Parameters.Add(ParametersOracle.Floating);
			prms[3].SourceColumn = ColumnNames.Floating;
			prms[3].SourceVersion = DataRowVersion.Current;
			
			prms[4] = cmd.Parameters.Add(ParametersOracle.StockitemGroupCode);
			prms[4].SourceColumn = ColumnNames.StockitemGroupCode;
			prms[4].SourceVersion = DataRowVersion.Current;
			
			prms[5] = cmd.Parameters.Add(ParametersOracle.Code);
			prms[5].SourceColumn = ColumnNames.Code;
			prms[5].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
	
		/// <summary>
		/// Oracle delete keyed on the original STK_CODE, like the OleDb version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Delete From " + this.Table);
			strSQL.AppendLine("Where");
			strSQL.AppendLine("STK_CODE = :1");
			
			cmd.CommandText = strSQL.ToString();
			
			var prms = new OracleParameter[1];
			
			prms[0] = cmd.Parameters.Add(ParametersOracle.Code);
			prms[0].SourceColumn = ColumnNames.Code;
			prms[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Per-column where parameters for one entity; each is created through TearOff and cached
		/// on first read, so repeated reads of Where.Code return, and register, a single parameter.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity) 
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter AllowLoan 
			{
				get 
				{ 
					if(allowLoan == null)
					{
						allowLoan = TearOff.AllowLoan;
					}
					
					return allowLoan;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Code 
			{
				get 
				{ 
					if(code == null)
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Name 
			{
				get 
				{ 
					if(name == null)
					{
						name = TearOff.Name;
					}
					
					return name;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Floating 
			{
				get 
				{ 
					if(floating == null)
					{
						floating = TearOff.Floating;
					}
					
					return floating;
				}
			}
			
			public Talratix.Data.Core.WhereParameter StockitemGroupCode 
			{
				get 
				{ 
					if(stockitemGroupCode == null)
					{
						stockitemGroupCode = TearOff.StockitemGroupCode;
					}
					
					return stockitemGroupCode;
				}
			}
			
			/// <summary>
			/// Every getter here creates a new WhereParameter and adds it to the entity's Query, so
			/// reading TearOff.Code twice registers two conditions on STK_CODE; the cached
			/// properties above call it once per column.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public Talratix.Data.Core.WhereParameter AllowLoan 
				{
					get 
					{
						Talratix.Data.Core.WhereParameter param;
						
						// A connection string containing CONNECT_DATA= is treated as Oracle and
						// gets the Oracle parameter type; anything else gets the OleDb one. The
						// Contains check is case-sensitive.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//-- Is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.AllowLoan, ParametersOracle.AllowLoan);
						}
						else 
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.AllowLoan, Parameters.AllowLoan);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Code 
				{
					get 
					{
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//-- Is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, ParametersOracle.Code);
						}
						else 
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, Parameters.Code);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Name 
				{
					get 
					{
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//-- Is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Name, ParametersOracle.Name);
						}
						else 
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Name, Parameters.Name);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Floating 
				{
					get 
					{
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//-- Is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Floating, ParametersOracle.Floating);
						}
						else 
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Floating, Parameters.Floating);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter StockitemGroupCode 
				{
					get 
					{
						Talratix.Data.Core.WhereParameter param;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//-- Is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockitemGroupCode, ParametersOracle.StockitemGroupCode);
						}
						else 
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.StockitemGroupCode, Parameters.StockitemGroupCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				/// <summary>
				/// Back reference used to reach the entity's connection string and Query.
				/// </summary>
				public _StockitemStatsCodes.WhereClause whereClause;
			}
			
			/// <summary>
			/// Created once per WhereClause and reused by all five cached properties.
			/// </summary>
			public _StockitemStatsCodes.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _StockitemStatsCodes.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			/// <summary>
			/// Entity whose Query receives every parameter the tear-off registers.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private _StockitemStatsCodes.WhereClause.WhereParameterTearOff tearOff;
			/// <summary>
			/// Cached first parameter per column; each stays null until first read and is discarded
			/// with the whole clause when FlushData clears it.
			/// </summary>
			private Talratix.Data.Core.WhereParameter allowLoan;
			private Talratix.Data.Core.WhereParameter code;
			private Talratix.Data.Core.WhereParameter name;
			private Talratix.Data.Core.WhereParameter floating;
			private Talratix.Data.Core.WhereParameter stockitemGroupCode;
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same caching pattern as WhereClause for aggregate terms; no provider check is made,
		/// because an AggregateParameter is built from the column name alone.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity) 
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.AggregateParameter AllowLoan 
			{
				get 
				{ 
					if(allowLoan == null)
					{
						allowLoan = TearOff.AllowLoan;
					}
					
					return allowLoan;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Code 
			{
				get 
				{ 
					if(code == null)
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Name 
			{
				get 
				{ 
					if(name == null)
					{
						name = TearOff.Name;
					}
					
					return name;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Floating 
			{
				get 
				{ 
					if(floating == null)
					{
						floating = TearOff.Floating;
					}
					
					return floating;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter StockitemGroupCode 
			{
				get 
				{ 
					if(stockitemGroupCode == null)
					{
						stockitemGroupCode = TearOff.StockitemGroupCode;
					}
					
					return stockitemGroupCode;
				}
			}
			
			/// <summary>
			/// Each read builds an AggregateParameter on the database column name, e.g. STK_CODE,
			/// and adds it to the Query, so direct repeated reads register duplicates.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter AllowLoan
				{
					get 
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.AllowLoan);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Code
				{
					get 
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Code);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Name
				{
					get 
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Name);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Floating
				{
					get 
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Floating);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter StockitemGroupCode
				{
					get 
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.StockitemGroupCode);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}
		
				/// <summary>
				/// Back reference used to reach the entity's Query.
				/// </summary>
				private _StockitemStatsCodes.AggregateClause aggregateClause;
			}
			
			/// <summary>
			/// Created once per AggregateClause and reused.
			/// </summary>
			public _StockitemStatsCodes.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _StockitemStatsCodes.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			private Talratix.Data.Core.DataEntity entity;
			private _StockitemStatsCodes.AggregateClause.AggregateParameterTearOff tearOff;
			private Talratix.Data.Core.AggregateParameter allowLoan;
			private Talratix.Data.Core.AggregateParameter code;
			private Talratix.Data.Core.AggregateParameter name;
			private Talratix.Data.Core.AggregateParameter floating;
			private Talratix.Data.Core.AggregateParameter stockitemGroupCode;
		}
		#endregion
		
		#region Having Clause
		/// <summary>
		/// Mirror of AggregateClause for having terms, keyed only by column name and cached per
		/// column after the first read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity) 
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter AllowLoan 
			{
				get 
				{ 
					if(allowLoan == null)
					{
						allowLoan = TearOff.AllowLoan;
					}
					
					return allowLoan;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Code 
			{
				get 
				{ 
					if(code == null)
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Name 
			{
				get 
				{ 
					if(name == null)
					{
						name = TearOff.Name;
					}
					
					return name;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Floating 
			{
				get 
				{ 
					if(floating == null)
					{
						floating = TearOff.Floating;
					}
					
					return floating;
				}
			}
			
			public Talratix.Data.Core.HavingParameter StockitemGroupCode 
			{
				get 
				{ 
					if(stockitemGroupCode == null)
					{
						stockitemGroupCode = TearOff.StockitemGroupCode;
					}
					
					return stockitemGroupCode;
				}
			}
			
			/// <summary>
			/// Each read builds a new HavingParameter and adds it to the Query, so only the cached
			/// properties above avoid duplicates.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter AllowLoan
				{
					get 
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.AllowLoan);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Code
				{
					get 
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Code);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Name
				{
					get 
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Name);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Floating
				{
					get 
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Floating);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter StockitemGroupCode
				{
					get 
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.StockitemGroupCode);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}
		
				/// <summary>
				/// Back reference used to reach the entity's Query.
				/// </summary>
				private _StockitemStatsCodes.HavingClause havingClause;
			}
			
			/// <summary>
			/// Created once per HavingClause and reused.
			/// </summary>
			public _StockitemStatsCodes.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _StockitemStatsCodes.HavingClause.HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			private Talratix.Data.Core.DataEntity entity;
			private _StockitemStatsCodes.HavingClause.HavingParameterTearOff tearOff;
			private Talratix.Data.Core.HavingParameter allowLoan;
			private Talratix.Data.Core.HavingParameter code;
			private Talratix.Data.Core.HavingParameter name;
			private Talratix.Data.Core.HavingParameter floating;
			private Talratix.Data.Core.HavingParameter stockitemGroupCode;
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Friendly-name to database-name table. GetColumnDBName and GetTable find entries by
		/// reflection, so these property names must match those in Parameters exactly.
		/// </summary>
		public class ColumnNames
		{
			//-- Get column name
			public static string AllowLoan { get { return "STK_ALLOW_LOAN";}}
			//-- Get column name
			public static string Code { get { return "STK_CODE";}}
			//-- Get column name
			public static string Name { get { return "STK_CODE_DESC";}}
			//-- Get column name
			public static string Floating { get { return "STK_FLOATING";}}
			//-- Get column name
			public static string StockitemGroupCode { get { return "STK_GROUP";}}
		}
		#endregion
		
		#region ColumnDBNames
		/// <summary>
		/// Inverse of ColumnNames, read by GetColumnFriendlyName when SetCodeColumns renames
		/// headings; the property names must equal the database column names as they appear in the
		/// DataTable.
		/// </summary>
		public class ColumnDBNames
		{
			//-- Get column friendly name
			public static string STK_ALLOW_LOAN { get { return "AllowLoan";}}
			//-- Get column friendly name
			public static string STK_CODE { get { return "Code";}}
			//-- Get column friendly name
			public static string STK_CODE_DESC { get { return "Name";}}
			//-- Get column friendly name
			public static string STK_FLOATING { get { return "Floating";}}
			//-- Get column friendly name
			public static string STK_GROUP { get { return "StockitemGroupCode";}}
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// OleDb parameter templates. Each getter returns a new instance, so one command can hold
		/// two for the same column. GetTable also reads these by reflection, so adding a property
		/// here adds a column to the table description.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter AllowLoan
			{
				get
				{
					// The size is the declared width in characters: one here, six for Code, fifty
					// for Name and three for StockitemGroupCode.
					return new OleDbParameter("@STK_ALLOW_LOAN", OleDbType.VarWChar, 1);
				}		
			}
			
			public static OleDbParameter Code
			{
				get
				{
					return new OleDbParameter("@STK_CODE", OleDbType.VarWChar, 6);
				}		
			}
			
			public static OleDbParameter Name
			{
				get
				{
					return new OleDbParameter("@STK_CODE_DESC", OleDbType.VarWChar, 50);
				}		
			}
			
			public static OleDbParameter Floating
			{
				get
				{
					return new OleDbParameter("@STK_FLOATING", OleDbType.VarWChar, 1);
				}		
			}
			
			public static OleDbParameter StockitemGroupCode
			{
				get
				{
					return new OleDbParameter("@STK_GROUP", OleDbType.VarWChar, 3);
				}		
			}
		}
		#endregion
		
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts using NVarchar2 with the same sizes; the Oracle command builders and
		/// the where tear-off's Oracle branch use these.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter AllowLoan
			{
				get
				{
					return new OracleParameter("@STK_ALLOW_LOAN", OracleDbType.NVarchar2, 1);
				}		
			}
			
			public static OracleParameter Code
			{
				get
				{
					return new OracleParameter("@STK_CODE", OracleDbType.NVarchar2, 6);
				}		
			}
			
			public static OracleParameter Name
			{
				get
				{
					return new OracleParameter("@STK_CODE_DESC", OracleDbType.NVarchar2, 50);
				}		
			}
			
			public static OracleParameter Floating
			{
				get
				{
					return new OracleParameter("@STK_FLOATING", OracleDbType.NVarchar2, 1);
				}		
			}
			
			public static OracleParameter StockitemGroupCode
			{
				get
				{
					return new OracleParameter("@STK_GROUP", OracleDbType.NVarchar2, 3);
				}		
			}
		}
		#endregion
		
		#region Nested Classes
		//-- Nested codes class
		#region _StockitemStatsCodesCodes
		public class _StockitemStatsCodesCodes
		{
		}
		#endregion
		
		//-- Nested codes class
		#region _StockitemStatsCodesCodeValues
		public class _StockitemStatsCodesCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string connect = string.Empty;
			
			public _StockitemStatsCodesCodeValues()
			{
				this.connect = string.Empty;
			}
			
			/// <summary>
			/// GetCodeColumnData calls this constructor by reflection with exactly four strings in
			/// CAT, LIB, LOCAL, STATS order, so its signature and parameter order must stay as they
			/// are.
			/// </summary>
			public _StockitemStatsCodesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.connect = string.Empty;
				
				// The four strings go to connection-string properties that DataEntityCodes
				// provides.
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
