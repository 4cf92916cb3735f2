/*
 * Maps the OPER_MESSAGE table of the CAT database onto a DataEntity. Typed properties read and
 * write the current row by database column name, and override hooks build the insert, update and
 * delete commands for OLE DB and for the Oracle managed client, each keyed on OM_UNIQUE. Nested
 * Where, Aggregate and Having clause objects hand out query parameters and register them with the
 * base entity's Query as they are read. Two name tables translate between property names such as
 * Seen and column names such as OM_SEEN; GetTable, GetTableAndCodeValues and SetCodeColumns use
 * them through reflection to describe the columns, rename a loaded DataTable's columns and add
 * description columns for coded values. FlushData discards the cached clause objects so the next
 * query starts with fresh parameters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using System.Collections.Generic;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so callers work through a derived type. Column access goes through DataEntity's
	/// typed getters and setters, using the names in ColumnNames.
	/// </summary>
	public abstract class _UserMessage : DataEntity
	{
		/// <summary>
		/// Sets the base metadata before any query or save. CodeColumns is switched off here, so
		/// GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns do nothing
		/// unless a derived class turns it back on.
		/// </summary>
		public _UserMessage()
		{
			this.Table = "OPER_MESSAGE";
			this.IsView = false;
			// GetTable and GetTableAndCodeValues report this same database by calling ToString on
			// the enum value.
			this.DatabaseValue = DataEntity.TalratixDatabase.CAT;
			this.CodeColumns = false;
			// OM_UNIQUE is the column the Id property maps to and the key that every update and
			// delete command below filters on.
			this.UniqueIdColumn = "OM_UNIQUE";
			this.SystabTable = "SYS_HEADER";
			this.SystabColumn = "INST_OPER_MSG";
		}
  	
		/// <summary>
		/// The value lives in the base entity's current row under OM_MESSAGE; the getter and setter
		/// only pass that column name from ColumnNames to the base accessors.
		/// </summary>
		public string Message
		{
			get
			{
				return base.GetString(ColumnNames.Message);
			}
			set
			{
				base.SetString(ColumnNames.Message, value);
			}
		}
  	
		public string UserFrom
		{
			get
			{
				return base.GetString(ColumnNames.UserFrom);
			}
			set
			{
				base.SetString(ColumnNames.UserFrom, value);
			}
		}
  	
		public string UserTo
		{
			get
			{
				return base.GetString(ColumnNames.UserTo);
			}
			set
			{
				base.SetString(ColumnNames.UserTo, value);
			}
		}
  	
		public string Reference
		{
			get
			{
				return base.GetString(ColumnNames.Reference);
			}
			set
			{
				base.SetString(ColumnNames.Reference, value);
			}
		}
  	
		/// <summary>
		/// Held as a string; both parameter definitions size it to one character.
		/// </summary>
		public string Seen
		{
			get
			{
				return base.GetString(ColumnNames.Seen);
			}
			set
			{
				base.SetString(ColumnNames.Seen, value);
			}
		}
  	
		public string Subject
		{
			get
			{
				return base.GetString(ColumnNames.Subject);
			}
			set
			{
				base.SetString(ColumnNames.Subject, value);
			}
		}
  	
		/// <summary>
		/// Nullable so a missing OM_TIME_TO_SHOW value can be read; it is bound as DBTimeStamp for
		/// OLE DB and as Date for Oracle.
		/// </summary>
		public DateTime? TimeToShow
		{
			get
			{
				return base.GetDateTime(ColumnNames.TimeToShow);
			}
			set
			{
				base.SetDateTime(ColumnNames.TimeToShow, value);
			}
		}
  	
		/// <summary>
		/// Maps to OM_UNIQUE, the key column, read and written as a nullable int through the base
		/// accessors.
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

		#region WhereParameter TearOff's
		/// <summary>
		/// Created on first use of Where and cleared by FlushData; keeping it alive keeps the
		/// WhereParameters that the clause has cached tied to the current query.
		/// </summary>
		private WhereClause whereClause;
		public WhereClause Where
		{
			get
			{
				// Lazy creation means reading Where never allocates more than one clause per
				// query.
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause; 
			}
		}
		#endregion
		
		#region AggregateParameter TearOff's
		private AggregateClause aggregateClause;	
		/// <summary>
		/// Same lazy pattern as Where, for aggregate parameters on the same Query.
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
		#endregion

		#region HavingParameter TearOff's
		private HavingClause havingClause;
		/// <summary>
		/// Same lazy pattern as Where, for having parameters on the same Query.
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
		#endregion

		/// <summary>
		/// The three clause fields are cleared before the base flush, so later reads of Where,
		/// Aggregate or Having build new clause objects whose properties create and register new
		/// parameters instead of returning ones cached for the previous query.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Looks up a static property of ColumnDBNames whose name equals the database column name,
		/// so "OM_SEEN" gives "Seen". The match is case-sensitive. An unknown name, such as a
		/// computed column, gives an empty string, which SetCodeColumns reads as leaving that
		/// column name alone.
		/// </summary>
		public String GetColumnFriendlyName(String colName)
		{
			PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);

			if(property == null)
			{
				return string.Empty;
			}
			
			// A null target is used because the properties are static.
			return (string)property.GetValue(null, null);
		}

		/// <summary>
		/// The reverse of GetColumnFriendlyName, reading ColumnNames: "Seen" gives "OM_SEEN".
		/// GetTable passes the property names of Parameters, which match the property names of
		/// ColumnNames, so each of its lookups finds a column. Any other name gives an empty
		/// string.
		/// </summary>
		public String GetColumnDBName(String colName)
		{
			PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
			
			if(property == null)
			{
				return string.Empty;
			}

			return (string)property.GetValue(null, null);
		}

		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is on and _UserMessageCodes has a
		/// static property with that name. _UserMessageCodes as declared here has no properties, so
		/// GetProperty returns null for every column of this class.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(String colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if(this.CodeColumns)
			{
				PropertyInfo property = typeof(_UserMessageCodes).GetProperty(colName);

				if(property != null)
				{
					// The property must return a Dictionary<string, string>; the cast throws for
					// any other type.
					codes = (Dictionary<string, string>)property.GetValue(null, null);
				}
			}
			return codes;
		}

		/// <summary>
		/// Builds one Column per static property of Parameters, taking the type, size, precision
		/// and scale from a freshly built OleDbParameter. For example, UserFrom gives DbType String
		/// with size 25, while Message gives size 0 because its parameter is built without a size.
		/// Code values are left empty; GetTableAndCodeValues is the variant that fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> myColumns = new List<Column>();

			// Columns come out in the order GetProperties returns, which reflection does not
			// guarantee to be declaration order.
			PropertyInfo[] myParameters = typeof(Parameters).GetProperties();

			if(myParameters.Length > 0)
			{
				for(int i=0; i < myParameters.Length; i++)
				{
					string colName = myParameters[i].Name;
					string colDBName = this.GetColumnDBName(colName);

					OleDbParameter colParameter = (OleDbParameter)myParameters[i].GetValue(null, null);
					// DbType is the general type that the OleDbType maps to, so VarWChar and
					// LongVarWChar become String, DBTimeStamp becomes DateTime and Integer becomes
					// Int32.
					string colType = colParameter.DbType.ToString();
					int colSize = colParameter.Size;
					int colPrec = colParameter.Precision;
					int colScal = colParameter.Scale;
					
					// An empty dictionary here means the column carries no codes.
					Dictionary <string, string> codes = this.GetCodeColumn(colName);
					CodeValues codeValues = new CodeValues();
					
					Column column = new Column(colDBName, colName, colType, colSize, colPrec, colScal, codes, codeValues);
					
					myColumns.Add(column);
				}
			}
			
			// The table is labelled with the OPER_MESSAGE name and the CAT database, the same
			// values the constructor sets on the entity.
			Table myTable = new Table("UserMessage", "OPER_MESSAGE", DataEntity.TalratixDatabase.CAT.ToString(), false, myColumns);
			
			return myTable;
		}
		
		/// <summary>
		/// Same walk as GetTable, but each column also gets code values from GetCodeColumnData,
		/// with the four connection strings passed through unchanged. SetCodeColumns calls this
		/// when it is not given a table.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			
			PropertyInfo[] colDesInfo = typeof(Parameters).GetProperties();
			
			if(colDesInfo.Length > 0)
			{
				for(int i=0; i < colDesInfo.Length; i++)
				{
					string colName = colDesInfo[i].Name;
					string colDBName = this.GetColumnDBName(colName);

					OleDbParameter colParameter = (OleDbParameter)colDesInfo[i].GetValue(null, null);
					string colType = colParameter.DbType.ToString();
					int colSize = colParameter.Size;
					int colPrec = colParameter.Precision;
					int colScal = colParameter.Scale;
					
					Dictionary <string, string> codes = this.GetCodeColumn(colName);
					// Receives the dictionary from the line above, so a column without codes
					// returns an empty CodeValues without building anything.
					CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Column column = new Column(colDBName, colName, colType, colSize, colPrec, colScal, codes, codeValues);
					
					columns.Add(column);
				}
			}
			
			Table myTable = new Table("UserMessage", "OPER_MESSAGE", DataEntity.TalratixDatabase.CAT.ToString(), false, columns);

			return myTable;
		}

		/// <summary>
		/// Does work only when CodeColumns is on and the column has at least one code; otherwise it
		/// returns an empty CodeValues without touching any connection string. When it runs, it
		/// builds a _UserMessageCodeValues through its four-string constructor, reads the property
		/// named after the column, and adds the resulting dictionary under the column name only
		/// when that dictionary is non-empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codesData = new CodeValues();
			
			if(this.CodeColumns && codes.Count > 0)
			{
				Type codeClassType = typeof(_UserMessage);
				// GetNestedType finds the nested class by its simple name. The constructor lookup
				// needs exactly four string parameters, matching the second constructor of
				// _UserMessageCodeValues.
				Type codeValuesType = codeClassType.GetNestedType("_UserMessageCodeValues");
				Object[] args = new Object[4] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] types = new Type[4] {typeof(string), typeof(string), typeof(string), typeof(string)};
				Object classInstance = codeValuesType.GetConstructor(types).Invoke(args);
				PropertyInfo pi = typeof(_UserMessageCodeValues).GetProperty(colName);
				Object myCodes = pi.GetValue(classInstance, null);
				// The property value is cast to Dictionary<Object, Object>, so it must be of
				// exactly that type.
				Dictionary<Object, Object> myCodesD = (Dictionary<Object,Object>)myCodes;
				if(myCodesD.Count > 0)
				{
					codesData.Add(colName, myCodesD);
				}
			}
			
			return codesData;
		}
		
		/// <summary>
		/// Works on the DataTable already loaded into the entity, so it must run after a load. The
		/// first step renames each column whose database name has an entry in ColumnDBNames. The
		/// second step runs only when CodeColumns and addCodes are both true: it appends a string
		/// column named after each coded column plus Desc, then fills it for every row. Returns the
		/// row count, which neither step changes.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			String friendlyName = String.Empty;
			
			for(int i=0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				// Columns with no entry, such as aliased or computed ones, keep their name.
				if(!String.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			if(this.CodeColumns)
			{
				if(addCodes)
				{
					// A table passed in is reused as is; null builds one here, which may read code
					// values through the four connections.
					if(seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					List<CodeValues> codeColumns = new List<CodeValues>();
					
					for(int i=0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool validCodeColumn = false;
						
						// The column must have codes and must also exist in the DataTable under
						// its friendly name. The renaming step therefore has to run first, and a
						// result that lacks the column gets no description column for it.
						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							validCodeColumn = false;
							// If every key equals its value, as in {"Y":"Y"}, a description would
							// add nothing, so no column is added. One differing pair, such as "Y"
							// to "Yes", is enough to add it.
							foreach(KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if(!kvp.Key.Equals(kvp.Value))
								{
									validCodeColumn = true;
									break;
								}
							}
							
							if(validCodeColumn)
							{
								// Named after the friendly name, e.g. SeenDesc.
								// DataColumnCollection.Add throws if the table already has a
								// column with that name, as it would after a second call on the
								// same DataTable.
								DataColumn myColumn = new DataColumn((col.FriendlyName+"Desc"), Type.GetType("System.String"));
								this.DataTable.Columns.Add(myColumn);
								
								CodeValues codeValues = new CodeValues();
								// The codes are stored under the description column's name so the
								// row loop can find them from that name alone.
								codeValues.Add(col.FriendlyName+"Desc", col.CodeValues.Codes);
								
								codeColumns.Add(codeValues);
							}
						}
					}
					
					if(codeColumns.Count > 0)
					{
						string colRaw = String.Empty;
						string colDesc = String.Empty;
						String codeKey = String.Empty;
						
						// Every column of every row is checked. Only columns ending in Desc that
						// have a code list registered above are filled, so an original column that
						// happens to end in Desc is left unchanged.
						for(int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow myDataRow = this.DataTable.Rows[i];
							for(int j=0; j < this.DataTable.Columns.Count; j ++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								if(colDesc.EndsWith("Desc"))
								{
									// Both names are upper-cased, so the match ignores case.
									CodeValues codeValues = codeColumns.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());});
									if(codeValues != null)
									{
										// Drops the four characters of Desc to get back to the
										// source column, e.g. SeenDesc gives Seen.
										colRaw = colDesc.Remove(colDesc.Length-4);
										try
										{
											// The cast throws if the source value is not a string,
											// such as DBNull, and the lookup throws if the key is
											// missing; the catch then copies the raw value. For
											// example, a row with Seen "N" and codes {"Y":"Yes"}
											// gets SeenDesc "N".
											codeKey = (string)myDataRow[colRaw];
											myDataRow[colDesc] = codeValues.Codes[codeKey];
										}
										catch
										{
											myDataRow[colDesc] = myDataRow[colRaw];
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

		#region OleDbCommands
		/// <summary>
		/// OLE DB binds ? placeholders by position, so the parameters are added in exactly the
		/// order of the column list, from Message first to Id (OM_UNIQUE) last. Each one reads the
		/// Current version of its source column, so the insert writes the row's present values, the
		/// key included, which the row must therefore already hold.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sql = new StringBuilder();

			// this.Table is the OPER_MESSAGE name set in the constructor.
			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(OM_MESSAGE, OM_OPER_FROM, OM_OPER_TO, OM_REFERENCE, OM_SEEN, OM_SUBJECT, OM_TIME_TO_SHOW, OM_UNIQUE)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");


			cmd.CommandText = sql.ToString();

			// Each read of a Parameters property builds a new OleDbParameter. This lets the same
			// definition go into several commands, because one parameter object can belong to only
			// one collection.
			OleDbParameter p = null;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Message);
			p.SourceColumn = _UserMessage.ColumnNames.Message;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.UserFrom);
			p.SourceColumn = _UserMessage.ColumnNames.UserFrom;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.UserTo);
			p.SourceColumn = _UserMessage.ColumnNames.UserTo;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Reference);
			p.SourceColumn = _UserMessage.ColumnNames.Reference;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Seen);
			p.SourceColumn = _UserMessage.ColumnNames.Seen;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Subject);
			p.SourceColumn = _UserMessage.ColumnNames.Subject;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.TimeToShow);
			p.SourceColumn = _UserMessage.ColumnNames.TimeToShow;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Id);
			p.SourceColumn = _UserMessage.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			
			return cmd;
		}
	
		/// <summary>
		/// Nine placeholders: eight SET values from the Current row version, then the WHERE key.
		/// OM_UNIQUE is bound twice, set from the Current Id and matched against the Original Id,
		/// so a row whose key was changed in memory is still found by its old key and given the new
		/// one.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("OM_MESSAGE = ?,");
			sql.AppendLine("OM_OPER_FROM = ?,");
			sql.AppendLine("OM_OPER_TO = ?,");
			sql.AppendLine("OM_REFERENCE = ?,");
			sql.AppendLine("OM_SEEN = ?,");
			sql.AppendLine("OM_SUBJECT = ?,");
			sql.AppendLine("OM_TIME_TO_SHOW = ?,");
			sql.AppendLine("OM_UNIQUE = ?");
			sql.AppendLine("Where");
			sql.AppendLine("OM_UNIQUE = ?");

			cmd.CommandText = sql.ToString();

			OleDbParameter p = null;
			
			p = cmd.Parameters.Add(_UserMessage.Parameters.Message);
			p.SourceColumn = _UserMessage.ColumnNames.Message;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.UserFrom);
			p.SourceColumn = _UserMessage.ColumnNames.UserFrom;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.UserTo);
			p.SourceColumn = _UserMessage.ColumnNames.UserTo;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Reference);
			p.SourceColumn = _UserMessage.ColumnNames.Reference;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Seen);
			p.SourceColumn = _UserMessage.ColumnNames.Seen;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Subject);
			p.SourceColumn = _UserMessage.ColumnNames.Subject;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.TimeToShow);
			p.SourceColumn = _UserMessage.ColumnNames.TimeToShow;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Id);
			p.SourceColumn = _UserMessage.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			// Same definition as the parameter before it, but bound to the Original version; it
			// fills the ninth ? in the WHERE clause.
			p = cmd.Parameters.Add(_UserMessage.Parameters.Id);
			p.SourceColumn = _UserMessage.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Binds the key from the Original version because a deleted DataRow exposes only its
		/// Original values.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("OM_UNIQUE = ?");

			cmd.CommandText = sql.ToString();

			OleDbParameter p = null;

			p = cmd.Parameters.Add(_UserMessage.Parameters.Id);
			p.SourceColumn = _UserMessage.ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Mirrors CreateInsertCommand for the Oracle managed client, with numbered placeholders :1
		/// to :8. The parameters still follow the column order, and their names do not match the
		/// placeholders, so binding depends on that order.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(OM_MESSAGE, OM_OPER_FROM, OM_OPER_TO, OM_REFERENCE, OM_SEEN, OM_SUBJECT, OM_TIME_TO_SHOW, OM_UNIQUE)");
			sql.AppendLine("Values");
			sql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");

			cmd.CommandText = sql.ToString();

			// The array only holds each returned parameter while its SourceColumn and
			// SourceVersion are set; the command's own Parameters collection is what carries them.
			Oracle.ManagedDataAccess.Client.OracleParameter[] p = new Oracle.ManagedDataAccess.Client.OracleParameter[8];

			p[0] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Message);
			p[0].SourceColumn = _UserMessage.ColumnNames.Message;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(_UserMessage.ParametersOracle.UserFrom);
			p[1].SourceColumn = _UserMessage.ColumnNames.UserFrom;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(_UserMessage.ParametersOracle.UserTo);
			p[2].SourceColumn = _UserMessage.ColumnNames.UserTo;
			p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Reference);
			p[3].SourceColumn = _UserMessage.ColumnNames.Reference;
			p[3].SourceVersion = DataRowVersion.Current;

			p[4] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Seen);
			p[4].SourceColumn = _UserMessage.ColumnNames.Seen;
			p[4].SourceVersion = DataRowVersion.Current;

			p[5] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Subject);
			p[5].SourceColumn = _UserMessage.ColumnNames.Subject;
			p[5].SourceVersion = DataRowVersion.Current;

			p[6] = cmd.Parameters.Add(_UserMessage.ParametersOracle.TimeToShow);
			p[6].SourceColumn = _UserMessage.ColumnNames.TimeToShow;
			p[6].SourceVersion = DataRowVersion.Current;

			p[7] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Id);
			p[7].SourceColumn = _UserMessage.ColumnNames.Id;
			p[7].SourceVersion = DataRowVersion.Current;

			
			return cmd;
		}
	
		/// <summary>
		/// Mirrors CreateUpdateCommand: :1 to :8 take Current values and :9 takes the Original key
		/// for the WHERE clause, so the Id parameter is again bound twice.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("OM_MESSAGE = :1,");
			sql.AppendLine("OM_OPER_FROM = :2,");
			sql.AppendLine("OM_OPER_TO = :3,");
			sql.AppendLine("OM_REFERENCE = :4,");
			sql.AppendLine("OM_SEEN = :5,");
			sql.AppendLine("OM_SUBJECT = :6,");
			sql.AppendLine("OM_TIME_TO_SHOW = :7,");
			sql.AppendLine("OM_UNIQUE = :8");
			sql.AppendLine("Where");
			sql.AppendLine("OM_UNIQUE = :9");

			cmd.CommandText = sql.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter[] p = new Oracle.ManagedDataAccess.Client.OracleParameter[9];
			
			p[0] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Message);
			p[0].SourceColumn = _UserMessage.ColumnNames.Message;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(_UserMessage.ParametersOracle.UserFrom);
			p[1].SourceColumn = _UserMessage.ColumnNames.UserFrom;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(_UserMessage.ParametersOracle.UserTo);
			p[2].SourceColumn = _UserMessage.ColumnNames.UserTo;
			p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Reference);
			p[3].SourceColumn = _UserMessage.ColumnNames.Reference;
			p[3].SourceVersion = DataRowVersion.Current;

			p[4] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Seen);
			p[4].SourceColumn = _UserMessage.ColumnNames.Seen;
			p[4].SourceVersion = DataRowVersion.Current;

			p[5] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Subject);
			p[5].SourceColumn = _UserMessage.ColumnNames.Subject;
			p[5].SourceVersion = DataRowVersion.Current;

			p[6] = cmd.Parameters.Add(_UserMessage.ParametersOracle.TimeToShow);
			p[6].SourceColumn = _UserMessage.ColumnNames.TimeToShow;
			p[6].SourceVersion = DataRowVersion.Current;

			p[7] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Id);
			p[7].SourceColumn = _UserMessage.ColumnNames.Id;
			p[7].SourceVersion = DataRowVersion.Current;

			p[8] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Id);
			p[8].SourceColumn = _UserMessage.ColumnNames.Id;
			p[8].SourceVersion = DataRowVersion.Original;


			return cmd;
		}
		
		/// <summary>
		/// Mirrors CreateDeleteCommand, binding :1 to the Original key.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("OM_UNIQUE = :1");

			cmd.CommandText = sql.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter[] p = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

			p[0] = cmd.Parameters.Add(_UserMessage.ParametersOracle.Id);
			p[0].SourceColumn = _UserMessage.ColumnNames.Id;
			p[0].SourceVersion = DataRowVersion.Original;


			return cmd;
		}
		#endregion

		#region WhereClause
		/// <summary>
		/// Each property caches the first WhereParameter it gets from TearOff and returns it on
		/// later reads, so using Where.Message twice configures one registered parameter. The cache
		/// lasts as long as this clause object, which FlushData on the entity discards.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			public WhereParameter Message
			{
				get
				{
					if(_Message == null)
					{
						_Message = TearOff.Message;
					}

					return _Message;
				}
			}
			
			public WhereParameter UserFrom
			{
				get
				{
					if(_UserFrom == null)
					{
						_UserFrom = TearOff.UserFrom;
					}

					return _UserFrom;
				}
			}
			
			public WhereParameter UserTo
			{
				get
				{
					if(_UserTo == null)
					{
						_UserTo = TearOff.UserTo;
					}

					return _UserTo;
				}
			}
			
			public WhereParameter Reference
			{
				get
				{
					if(_Reference == null)
					{
						_Reference = TearOff.Reference;
					}

					return _Reference;
				}
			}
			
			public WhereParameter Seen
			{
				get
				{
					if(_Seen == null)
					{
						_Seen = TearOff.Seen;
					}

					return _Seen;
				}
			}
			
			public WhereParameter Subject
			{
				get
				{
					if(_Subject == null)
					{
						_Subject = TearOff.Subject;
					}

					return _Subject;
				}
			}
			
			public WhereParameter TimeToShow
			{
				get
				{
					if(_TimeToShow == null)
					{
						_TimeToShow = TearOff.TimeToShow;
					}

					return _TimeToShow;
				}
			}
			
			public WhereParameter Id
			{
				get
				{
					if(_Id == null)
					{
						_Id = TearOff.Id;
					}

					return _Id;
				}
			}
			
			private DataEntity _entity;
			private WhereParameter _Message;
			private WhereParameter _UserFrom;
			private WhereParameter _UserTo;
			private WhereParameter _Reference;
			private WhereParameter _Seen;
			private WhereParameter _Subject;
			private WhereParameter _TimeToShow;
			private WhereParameter _Id;
			

			/// <summary>
			/// Unlike the clause, every property read here creates a new WhereParameter and adds it
			/// to the entity's Query, so reading TearOff.Message twice registers two conditions on
			/// OM_MESSAGE.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereParameter Message
				{
					get
					{
						WhereParameter parameter;

						// The connection string is checked when the property is read, so it must
						// be set before conditions are built. A string containing CONNECT_DATA=
						// selects the Oracle parameter definition, and any other string selects
						// the OLE DB one; both use the same column name.
						if(whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Message, _UserMessage.ParametersOracle.Message);
						}
						else
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Message, _UserMessage.Parameters.Message);
						}
							
						// Registering as the parameter is created is what puts the condition into
						// the query; the returned object is then configured by the caller.
						whereClause._entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}

				public WhereParameter UserFrom
				{
					get
					{
						WhereParameter parameter;

						if(whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.UserFrom, _UserMessage.ParametersOracle.UserFrom);
						}
						else
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.UserFrom, _UserMessage.Parameters.UserFrom);
						}
							
						whereClause._entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}

				public WhereParameter UserTo
				{
					get
					{
						WhereParameter parameter;

						if(whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.UserTo, _UserMessage.ParametersOracle.UserTo);
						}
						else
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.UserTo, _UserMessage.Parameters.UserTo);
						}
							
						whereClause._entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}

				public WhereParameter Reference
				{
					get
					{
						WhereParameter parameter;

						if(whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Reference, _UserMessage.ParametersOracle.Reference);
						}
						else
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Reference, _UserMessage.Parameters.Reference);
						}
							
						whereClause._entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}

				public WhereParameter Seen
				{
					get
					{
						WhereParameter parameter;

						if(whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Seen, _UserMessage.ParametersOracle.Seen);
						}
						else
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Seen, _UserMessage.Parameters.Seen);
						}
							
						whereClause._entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}

				public WhereParameter Subject
				{
					get
					{
						WhereParameter parameter;

						if(whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Subject, _UserMessage.ParametersOracle.Subject);
						}
						else
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Subject, _UserMessage.Parameters.Subject);
						}
							
						whereClause._entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}

				public WhereParameter TimeToShow
				{
					get
					{
						WhereParameter parameter;

						if(whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.TimeToShow, _UserMessage.ParametersOracle.TimeToShow);
						}
						else
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.TimeToShow, _UserMessage.Parameters.TimeToShow);
						}
							
						whereClause._entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}

				public WhereParameter Id
				{
					get
					{
						WhereParameter parameter;

						if(whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Id, _UserMessage.ParametersOracle.Id);
						}
						else
						{
                            parameter = new WhereParameter(_UserMessage.ColumnNames.Id, _UserMessage.Parameters.Id);
						}
							
						whereClause._entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				/// <summary>
				/// The tear-off reaches the entity through whereClause._entity; that field is
				/// private to WhereClause but readable here because this class is nested inside it.
				/// </summary>
				public WhereClause whereClause;
			}

			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Built once per WhereClause and shared by all of its properties.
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
		}

		#endregion
		
		#region AggregateClause

		/// <summary>
		/// Same caching as WhereClause, but aggregate parameters carry only the column name, so
		/// there is no Oracle or OLE DB branch.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this._entity = entity;
			}

			public AggregateParameter Message
			{	
				get
				{ 
					if(_Message == null)
					{					
						_Message = TearOff.Message;
					}

					return _Message; 
				}
			}
			
			public AggregateParameter UserFrom
			{	
				get
				{ 
					if(_UserFrom == null)
					{					
						_UserFrom = TearOff.UserFrom;
					}

					return _UserFrom; 
				}
			}
			
			public AggregateParameter UserTo
			{	
				get
				{ 
					if(_UserTo == null)
					{					
						_UserTo = TearOff.UserTo;
					}

					return _UserTo; 
				}
			}
			
			public AggregateParameter Reference
			{	
				get
				{ 
					if(_Reference == null)
					{					
						_Reference = TearOff.Reference;
					}

					return _Reference; 
				}
			}
			
			public AggregateParameter Seen
			{	
				get
				{ 
					if(_Seen == null)
					{					
						_Seen = TearOff.Seen;
					}

					return _Seen; 
				}
			}
			
			public AggregateParameter Subject
			{	
				get
				{ 
					if(_Subject == null)
					{					
						_Subject = TearOff.Subject;
					}

					return _Subject; 
				}
			}
			
			public AggregateParameter TimeToShow
			{	
				get
				{ 
					if(_TimeToShow == null)
					{					
						_TimeToShow = TearOff.TimeToShow;
					}

					return _TimeToShow; 
				}
			}
			
			public AggregateParameter Id
			{	
				get
				{ 
					if(_Id == null)
					{					
						_Id = TearOff.Id;
					}

					return _Id; 
				}
			}
			
			private DataEntity _entity;
			private AggregateParameter _Message;
			private AggregateParameter _UserFrom;
			private AggregateParameter _UserTo;
			private AggregateParameter _Reference;
			private AggregateParameter _Seen;
			private AggregateParameter _Subject;
			private AggregateParameter _TimeToShow;
			private AggregateParameter _Id;
			

			/// <summary>
			/// Every read creates a new AggregateParameter and registers it through
			/// AddAggregateParameter, so only the caching in AggregateClause keeps repeated use to
			/// one aggregate per column.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public AggregateParameter Message
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_UserMessage.ColumnNames.Message);
						aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter UserFrom
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_UserMessage.ColumnNames.UserFrom);
						aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter UserTo
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_UserMessage.ColumnNames.UserTo);
						aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Reference
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_UserMessage.ColumnNames.Reference);
						aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Seen
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_UserMessage.ColumnNames.Seen);
						aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Subject
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_UserMessage.ColumnNames.Subject);
						aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter TimeToShow
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_UserMessage.ColumnNames.TimeToShow);
						aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Id
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_UserMessage.ColumnNames.Id);
						aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				private AggregateClause aggregateClause;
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
		}
		#endregion

		#region HavingClause

		/// <summary>
		/// Same caching as AggregateClause, for having conditions; each parameter carries only the
		/// column name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			public HavingParameter Message
			{
				get
				{
					if(_Message == null)
					{
						_Message = TearOff.Message;
					}

					return _Message;
				}
			}
			
			public HavingParameter UserFrom
			{
				get
				{
					if(_UserFrom == null)
					{
						_UserFrom = TearOff.UserFrom;
					}

					return _UserFrom;
				}
			}
			
			public HavingParameter UserTo
			{
				get
				{
					if(_UserTo == null)
					{
						_UserTo = TearOff.UserTo;
					}

					return _UserTo;
				}
			}
			
			public HavingParameter Reference
			{
				get
				{
					if(_Reference == null)
					{
						_Reference = TearOff.Reference;
					}

					return _Reference;
				}
			}
			
			public HavingParameter Seen
			{
				get
				{
					if(_Seen == null)
					{
						_Seen = TearOff.Seen;
					}

					return _Seen;
				}
			}
			
			public HavingParameter Subject
			{
				get
				{
					if(_Subject == null)
					{
						_Subject = TearOff.Subject;
					}

					return _Subject;
				}
			}
			
			public HavingParameter TimeToShow
			{
				get
				{
					if(_TimeToShow == null)
					{
						_TimeToShow = TearOff.TimeToShow;
					}

					return _TimeToShow;
				}
			}
			
			public HavingParameter Id
			{
				get
				{
					if(_Id == null)
					{
						_Id = TearOff.Id;
					}

					return _Id;
				}
			}
			
			private DataEntity _entity;
			private HavingParameter _Message;
			private HavingParameter _UserFrom;
			private HavingParameter _UserTo;
			private HavingParameter _Reference;
			private HavingParameter _Seen;
			private HavingParameter _Subject;
			private HavingParameter _TimeToShow;
			private HavingParameter _Id;
			

			/// <summary>
			/// Every read creates and registers a new HavingParameter through AddHavingParameter.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter Message
				{
					get
					{
						HavingParameter param = new HavingParameter(_UserMessage.ColumnNames.Message);
						havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter UserFrom
				{
					get
					{
						HavingParameter param = new HavingParameter(_UserMessage.ColumnNames.UserFrom);
						havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter UserTo
				{
					get
					{
						HavingParameter param = new HavingParameter(_UserMessage.ColumnNames.UserTo);
						havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Reference
				{
					get
					{
						HavingParameter param = new HavingParameter(_UserMessage.ColumnNames.Reference);
						havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Seen
				{
					get
					{
						HavingParameter param = new HavingParameter(_UserMessage.ColumnNames.Seen);
						havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Subject
				{
					get
					{
						HavingParameter param = new HavingParameter(_UserMessage.ColumnNames.Subject);
						havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter TimeToShow
				{
					get
					{
						HavingParameter param = new HavingParameter(_UserMessage.ColumnNames.TimeToShow);
						havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Id
				{
					get
					{
						HavingParameter param = new HavingParameter(_UserMessage.ColumnNames.Id);
						havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				private HavingClause havingClause;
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
		}

		#endregion

		#region ColumnNames
		/// <summary>
		/// Maps property names to database column names. GetColumnDBName and GetTable rely on these
		/// property names matching those in Parameters, e.g. both classes declare Seen.
		/// </summary>
		public class ColumnNames
		{
			

			public static string Message
			{
				get
				{
					return "OM_MESSAGE";
				}
			}
			
			public static string UserFrom
			{
				get
				{
					return "OM_OPER_FROM";
				}
			}
			
			public static string UserTo
			{
				get
				{
					return "OM_OPER_TO";
				}
			}
			
			public static string Reference
			{
				get
				{
					return "OM_REFERENCE";
				}
			}
			
			public static string Seen
			{
				get
				{
					return "OM_SEEN";
				}
			}
			
			public static string Subject
			{
				get
				{
					return "OM_SUBJECT";
				}
			}
			
			public static string TimeToShow
			{
				get
				{
					return "OM_TIME_TO_SHOW";
				}
			}
			
			public static string Id
			{
				get
				{
					return "OM_UNIQUE";
				}
			}
						
		}
		#endregion	
		
		#region ColumnDBNames
		/// <summary>
		/// The reverse map. Each property name must be exactly the database column name, because
		/// GetColumnFriendlyName looks it up using the DataTable's column name.
		/// </summary>
		public class ColumnDBNames
		{			
			
			
			public static string OM_MESSAGE
			{
				get
				{
					return "Message";
				}
			}
			
			public static string OM_OPER_FROM
			{
				get
				{
					return "UserFrom";
				}
			}
			
			public static string OM_OPER_TO
			{
				get
				{
					return "UserTo";
				}
			}
			
			public static string OM_REFERENCE
			{
				get
				{
					return "Reference";
				}
			}
			
			public static string OM_SEEN
			{
				get
				{
					return "Seen";
				}
			}
			
			public static string OM_SUBJECT
			{
				get
				{
					return "Subject";
				}
			}
			
			public static string OM_TIME_TO_SHOW
			{
				get
				{
					return "TimeToShow";
				}
			}
			
			public static string OM_UNIQUE
			{
				get
				{
					return "Id";
				}
			}
						
		}
		#endregion	
		
		#region Parameters
		/// <summary>
		/// Protected, so only this class and derived classes build OLE DB parameters from it.
		/// Sizes: 25 for the user and reference columns, 1 for OM_SEEN and 30 for OM_SUBJECT; the
		/// rest carry no size.
		/// </summary>
		protected class Parameters
		{
			
			public static OleDbParameter Message
			{
				get
				{
					// Built without a size, so GetTable reports size 0 for Message.
					return new OleDbParameter("@OM_MESSAGE", OleDbType.LongVarWChar);
				}
			}
			
			public static OleDbParameter UserFrom
			{
				get
				{
					return new OleDbParameter("@OM_OPER_FROM", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter UserTo
			{
				get
				{
					return new OleDbParameter("@OM_OPER_TO", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter Reference
			{
				get
				{
					return new OleDbParameter("@OM_REFERENCE", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter Seen
			{
				get
				{
					return new OleDbParameter("@OM_SEEN", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter Subject
			{
				get
				{
					return new OleDbParameter("@OM_SUBJECT", OleDbType.VarWChar, 30);
				}
			}
			
			public static OleDbParameter TimeToShow
			{
				get
				{
					return new OleDbParameter("@OM_TIME_TO_SHOW", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter Id
			{
				get
				{
					return new OleDbParameter("@OM_UNIQUE", OleDbType.Integer);
				}
			}
						
		}
		#endregion
		
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters: Long for the message, NVarchar2 with the same sizes
		/// as the OLE DB strings, Date for the time column and Int32 for the key. The names keep
		/// the same @ prefix as the OLE DB ones.
		/// </summary>
		protected class ParametersOracle
		{
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Message
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OM_MESSAGE", Oracle.ManagedDataAccess.Client.OracleDbType.Long);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter UserFrom
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OM_OPER_FROM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter UserTo
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OM_OPER_TO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Reference
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OM_REFERENCE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Seen
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OM_SEEN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Subject
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OM_SUBJECT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter TimeToShow
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OM_TIME_TO_SHOW", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OM_UNIQUE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
						
		}
		#endregion
		
		#region Code Classes
		
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code list for any column of this
		/// class.
		/// </summary>
		public class _UserMessageCodes
		{
		
			public _UserMessageCodes()
			{
			}

		}

		/// <summary>
		/// Built by reflection in GetCodeColumnData through the four-string constructor.
		/// GetCodeColumnData reads a property named after the column from this type.
		/// </summary>
		public class _UserMessageCodeValues : DataEntityCodes
		{
			private String connectionString = String.Empty;

			public _UserMessageCodeValues()
			{
				this.connectionString = String.Empty;
			}
			
			/// <summary>
			/// Stores the four connection strings on the DataEntityCodes base, in the same order
			/// GetCodeColumnData passes them.
			/// </summary>
			public _UserMessageCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.connectionString = String.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		
		#endregion
	}
}
