/*
 * Maps the PARAMETER_CHANGE table of the LIB database to a typed entity holding two columns,
 * LastChange and TableName. It also builds query filters, aggregates and HAVING terms for those
 * columns, and it creates insert, update and delete commands for both OLE DB and Oracle
 * connections. Column metadata and code lookups are found by reflection over the nested name and
 * parameter classes. SetCodeColumns renames the loaded DataTable's columns and can add "Desc"
 * columns that turn codes into descriptions. Where, Aggregate and Having cache their terms per
 * entity until FlushData clears them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;


namespace Talratix.Data
{
	/// <summary>
	/// Abstract base that holds the table mapping; the typed accessors and the command builders all
	/// read and write through the DataEntity members it inherits.
	/// </summary>
	public abstract class _ParameterChange : DataEntity
	{
		/// <summary>
		/// Fixes the table name and the target database before any query or command is built;
		/// CodeColumns false turns off every code lookup in GetCodeColumn, GetCodeColumnData and
		/// SetCodeColumns.
		/// </summary>
		public _ParameterChange()
		{
			this.Table = "PARAMETER_CHANGE";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
				
		/// <summary>
		/// Read and written in the current row through the base helpers, keyed by the ColumnNames
		/// string, which must match the DataTable column name.
		/// </summary>
		public System.DateTime? LastChange
		{
			get
			{
				return base.GetDateTime(ColumnNames.LastChange);
			}
			set
			{
				base.SetDateTime(ColumnNames.LastChange, value);
			}
		}
		
		public System.String TableName
		{
			get
			{
				return base.GetString(ColumnNames.TableName);
			}
			set
			{
				base.SetString(ColumnNames.TableName, value);
			}
		}
		
		#region WhereClause
	
		/// <summary>
		/// Created on first access and kept until FlushData, so terms picked on one instance build
		/// up in the same Query.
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
		
		private WhereClause whereClause;
		
		/// <summary>
		/// Each column property returns one cached WhereParameter per clause, so reading
		/// Where.TableName twice registers a single term in the query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read creates the term through TearOff, which also adds it to the entity's
			/// Query; later reads return that same object.
			/// </summary>
			public WhereParameter LastChange
			{
				get
				{
					if (lastChange == null)
					{
							lastChange = TearOff.LastChange;
					}
					
					return lastChange;
				}
			}
			
			public WhereParameter TableName
			{
				get
				{
					if (tableName == null)
					{
							tableName = TearOff.TableName;
					}
					
					return tableName;
				}
			}
			
			/// <summary>
			/// Every read of a tear-off property builds a new WhereParameter and adds it to the
			/// query, so reading it twice gives two separate terms on the same column, for example
			/// a range with two bounds.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter LastChange
				{
					get
					{
						WhereParameter where = null;
						// A connection string containing "CONNECT_DATA=" is treated as Oracle and
						// gets an OracleParameter typed Date; any other gets the OLE DB parameter
						// typed DBTimeStamp.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.LastChange, ParametersOracle.LastChange);
						}
						else
						{
							where = new WhereParameter(ColumnNames.LastChange, Parameters.LastChange);
						}
						// The term is added to the query here, before any value or operator is set
						// on it, so the caller must configure the returned object afterwards.
						whereClause.entity.Query.AddWhereParameter(where);
					
						return where;
					}
				}
				
				public WhereParameter TableName
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.TableName, ParametersOracle.TableName);
						}
						else
						{
							where = new WhereParameter(ColumnNames.TableName, Parameters.TableName);
						}
						whereClause.entity.Query.AddWhereParameter(where);
					
						return where;
					}
				}
				
				public WhereClause whereClause;
			}
		
			/// <summary>
			/// Made lazily and kept; it holds no state of its own besides the link back to its
			/// clause.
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
			
			private DataEntity entity;
			private WhereParameter lastChange;
			private WhereParameter tableName;
			private WhereParameterTearOff tearOff;
		}
		#endregion
		
		#region AggregateClause

		/// <summary>
		/// Same lazy pattern as Where: one AggregateClause per entity until FlushData.
		/// </summary>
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
		
		private AggregateClause aggregateClause;
		
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter LastChange
			{
				get
				{
					if (lastChange == null)
					{
							lastChange = TearOff.LastChange;
					}
					
					return lastChange;
				}
			}
			
			public AggregateParameter TableName
			{
				get
				{
					if (tableName == null)
					{
							tableName = TearOff.TableName;
					}
					
					return tableName;
				}
			}
			
			/// <summary>
			/// Each property read creates a new AggregateParameter for the column and adds it to
			/// the entity's Query; the clause above caches the first one it gets.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				/// <summary>
				/// Unlike the where tear-off there is no Oracle branch, because an aggregate term
				/// carries only the column name.
				/// </summary>
				public AggregateParameter LastChange
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LastChange);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					
						return aggregate;	
					}
				}
				
				public AggregateParameter TableName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TableName);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					
						return aggregate;	
					}
				}
				
				private AggregateClause aggregateClause;
			}
		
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
			
			private DataEntity entity;
			private AggregateParameter lastChange;
			private AggregateParameter tableName;
			private AggregateParameterTearOff tearOff;
		}
		#endregion
			
		#region HavingClause
		
		/// <summary>
		/// Same lazy pattern as Where and Aggregate, kept until FlushData.
		/// </summary>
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
		
		private HavingClause havingClause;

		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter LastChange
			{
				get
				{
					if (lastChange == null)
					{
							lastChange = TearOff.LastChange;
					}
					
					return lastChange;
				}
			}
			
			public HavingParameter TableName
			{
				get
				{
					if (tableName == null)
					{
							tableName = TearOff.TableName;
					}
					
					return tableName;
				}
			}
			
			/// <summary>
			/// Each read adds a new HavingParameter for the column to the Query, so repeated reads
			/// add repeated terms.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter LastChange
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.LastChange);
						havingClause.entity.Query.AddHavingParameter(having);
					
						return having;	
					}
				}
				
				public HavingParameter TableName
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.TableName);
						havingClause.entity.Query.AddHavingParameter(having);
					
						return having;	
					}
				}
				
				private HavingClause havingClause;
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
			
			private DataEntity entity;
			private HavingParameter lastChange;
			private HavingParameter tableName;
			private HavingParameterTearOff tearOff;
		}
		#endregion
			
		/// <summary>
		/// Dropping the three clause objects also drops their cached terms, so the next Where,
		/// Aggregate or Having access starts fresh before the base flush runs.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			base.FlushData();
		}
		
		/// <summary>
		/// Reads the static property on ColumnDBNames whose name equals colName exactly, case
		/// included; an unknown name gives an empty string, which SetCodeColumns takes to mean
		/// leave the column name as it is.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
			
			if (p == null)
			{
				return string.Empty;
			}
			return (string) p.GetValue(null, null);
		}
		
		/// <summary>
		/// Same lookup against ColumnNames; an unknown name gives an empty string rather than null
		/// or an exception.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
			
			if (p == null)
			{
				return string.Empty;
			}
			
			return (string) p.GetValue(null, null);
		}
		
		/// <summary>
		/// Always returns a dictionary, empty when CodeColumns is false or when
		/// _ParameterChangeCodes has no property named colName.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codesColumn = new Dictionary<string, string>();
			
			if (this.CodeColumns)
			{
				PropertyInfo p = typeof(_ParameterChange._ParameterChangeCodes).GetProperty(colName);
				
				if (p != null)
				{
					codesColumn = (Dictionary<string, string>) p.GetValue(null, null);
				}
			}
			return codesColumn;
		}
		
		/// <summary>
		/// Builds column metadata without reading code values: each Column gets an empty
		/// CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			List<Column> columns = new List<Column>();
			
			// Each property getter on Parameters returns a new parameter object, so reading it
			// here does not touch any command; the columns follow the order reflection lists the
			// properties in.
			PropertyInfo[] p = typeof(_ParameterChange.Parameters).GetProperties();
			
			if (p.Length > 0)
			{
				for(int count=0; count<p.Length;count++)
				{
					string name = p[count].Name;
					string dbName = GetColumnDBName(name);
					
					OleDbParameter ole = (OleDbParameter) p[count].GetValue(null, null);
					// Type, size, precision and scale all come from the parameter definition, so
					// TableName reports size 255.
					string dataType = ole.DbType.ToString();
					int size = ole.Size;
					int scale = ole.Scale;
					int precision = ole.Precision;
																				
					Dictionary<string, string> codesColumn = GetCodeColumn(name);
					CodeValues codes = new CodeValues();
				
					Column column = new Column(dbName, name, dataType, size, precision, scale, codesColumn, codes);
					columns.Add(column);
				}
			}
			// The table name and database here are written out again and must be kept the same as
			// the constructor's.
			Table table = new Table("ParameterChange", "PARAMETER_CHANGE", TalratixDatabase.LIB.ToString(), false, columns);
			
			return table;
		}
		
		/// <summary>
		/// Same as GetTable, but fills each column's CodeValues from the database through
		/// GetCodeColumnData using the four connection strings.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			
			PropertyInfo[] p = typeof(_ParameterChange.Parameters).GetProperties();
			
			if (p.Length > 0)
			{
				for(int count=0; count<p.Length;count++)
				{
					string name = p[count].Name;
					string dbName = GetColumnDBName(name);
					
					OleDbParameter ole = (OleDbParameter) p[count].GetValue(null, null);
					string dataType = ole.DbType.ToString();
					int size = ole.Size;
					int scale = ole.Scale;
					int precision = ole.Precision;
					
					Dictionary<string, string> codesColumn = GetCodeColumn(name);
					CodeValues codes = GetCodeColumnData(name, codesColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				
					Column column = new Column(dbName, name, dataType, size, precision, scale, codesColumn, codes);
					columns.Add(column);
				}
			}
			Table table = new Table("ParameterChange", "PARAMETER_CHANGE", TalratixDatabase.LIB.ToString(), false, columns);
			
			return table;
		}
		
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and the column has at least one
		/// code; otherwise it queries through a new _ParameterChangeCodeValues built with the four
		/// connection strings.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
		{
			CodeValues codesValues = new CodeValues();
			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type type = typeof(_ParameterChange);
					Type type2 = type.GetNestedType("_ParameterChangeCodeValues");
					
					object[] codeValues = { connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS};
				
					Type[] constructorParms = new Type[] {typeof(string), typeof(string), typeof(string), typeof(string)};
					// The four-string constructor is chosen by its exact parameter types, so
					// changing that constructor's signature makes GetConstructor return null.
					object obj5 = type2.GetConstructor(constructorParms).Invoke(codeValues);
				
					PropertyInfo p = typeof(_ParameterChange._ParameterChangeCodeValues).GetProperty(colName);
				
					// The property named colName must return Dictionary<object, object>; the
					// values are added only when that dictionary has entries.
					Dictionary<object, object> codeValue = (Dictionary<object, object>) p.GetValue(obj5, null);
				
					if (codeValue.Count > 0)
					{
						codesValues.Add(colName, codeValue);
					}
				}
			}
			return codesValues;
		}
		
		/// <summary>
		/// Renames the loaded columns to friendly names, then, when CodeColumns and addCodes are
		/// both true, adds description columns filled from code tables; returns the row count
		/// whether or not codes were added.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Renaming happens first, because the code step below looks columns up by
			// FriendlyName.
			for (int count=0;count<this.DataTable.Columns.Count;count++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[count].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[count].ColumnName = friendlyName;
				}
			}
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// A caller that already has the table metadata can pass it in to skip the
					// code-value queries that GetTableAndCodeValues runs.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS);
					}
					List<CodeValues> codesValues = new List<CodeValues>();
					
					for (int countCol=0; countCol<seletedTable.Columns.Count; countCol++)
					{
						Column col = seletedTable.Columns[countCol];					
						bool has = false;
				
						if (col.CodeValues.Codes.Count > 0)
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[countCol].FriendlyName))
							{
								has = false;
				
								foreach (KeyValuePair<string, string> d in col.CodeValues.Codes)
								{
									// A Desc column is added only if at least one code differs
									// from its description; for codes {"A":"A","B":"B"} none
									// differ, so no column is added.
									if (! d.Key.Equals(d.Value))
									{
										has = true;
										break;
									}
								}
								if (has)
								{
									// The new column is named friendly name plus "Desc", for
									// example "StatusDesc" for "Status"; the row loop below
									// depends on that suffix.
									System.Data.DataColumn column = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(column);

									CodeValues values = new CodeValues();
									
									values.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
													
									codesValues.Add(values);
								}
							}
						}
					}
					if (codesValues.Count > 0)
					{
						for (int count=0; count<this.DataTable.Rows.Count; count++)
						{
							DataRow row = this.DataTable.Rows[count];
					
							string lookupvalue = string.Empty;
							string colDesc = string.Empty;
							string columnValue =  string.Empty;;
					
							for (int countCol=0; countCol<this.DataTable.Columns.Count; countCol++)
							{
								colDesc = this.DataTable.Columns[countCol].ColumnName;
						
								// Any column ending in "Desc" is checked, but only those matching
								// a CodeValues entry, compared case-insensitively, are filled.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues codeValue = codesValues.Find(
										delegate (CodeValues c)
										{
											return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
										});
							
									if (codeValue != null)
									{
										// Removing the four characters of "Desc" gives the source
										// column: "StatusDesc" becomes "Status".
										lookupvalue = colDesc.Remove(colDesc.Length - 4);
								
										// For a source value "A" with codes {"A":"Active"} the
										// description becomes "Active"; a code not in the table,
										// or a source value that is not a string, throws and is
										// handled below.
										try
										{ 
											columnValue = (string) row[lookupvalue];
											row[colDesc] = codeValue.Codes[columnValue]; 
										}
										catch
										{
											// On any failure the raw source value is copied, so
											// "Z" with no matching code shows as "Z" rather than
											// leaving the cell empty.
											row[colDesc] = row[lookupvalue]; 
										}
									}
								}
							}
						}
					}
				}
			}
			// The row count is the same as before the call; only columns were renamed or added.
			return this.DataTable.Rows.Count;
		}
		
		/// <summary>
		/// OLE DB markers are positional, so the parameters must be added in the same order as the
		/// columns in the SQL text.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
		
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(LastChange, TableName)");
			sql.AppendLine("Values");
			// Both values come from the Current version of each row the adapter inserts.
			sql.AppendLine("(?, ?)");
			cmd.CommandText = sql.ToString();
		
			System.Data.OleDb.OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.LastChange);
			param.SourceColumn = ColumnNames.LastChange;
			param.SourceVersion = System.Data.DataRowVersion.Current;
		
			param = cmd.Parameters.Add(Parameters.TableName);
			param.SourceColumn = ColumnNames.TableName;
			param.SourceVersion = System.Data.DataRowVersion.Current;
		
			return cmd;
		}
		
		/// <summary>
		/// TableName acts as the key: the SET part takes the new values and the WHERE part finds
		/// the row by its old name.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
		
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("LastChange = ?,");
			sql.AppendLine("TableName = ?");
			sql.AppendLine("Where");
			sql.AppendLine("TableName = ?");
			cmd.CommandText = sql.ToString();
		
			System.Data.OleDb.OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.LastChange);
			param.SourceColumn = ColumnNames.LastChange;
			param.SourceVersion = System.Data.DataRowVersion.Current;
		
			param = cmd.Parameters.Add(Parameters.TableName);
			param.SourceColumn = ColumnNames.TableName;
			param.SourceVersion = System.Data.DataRowVersion.Current;
		
			// Original version, so a row whose TableName was changed is still matched by the name
			// it had when loaded.
			param = cmd.Parameters.Add(Parameters.TableName);
			param.SourceColumn = ColumnNames.TableName;
			param.SourceVersion = System.Data.DataRowVersion.Original;
		
			return cmd;
		}
		
		/// <summary>
		/// The row is located by the Original TableName, the only version a deleted DataRow still
		/// exposes.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
		
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("TableName = ?");
			cmd.CommandText = sql.ToString();
		
			System.Data.OleDb.OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.TableName);
			param.SourceColumn = ColumnNames.TableName;
			param.SourceVersion = System.Data.DataRowVersion.Original;
		
			return cmd;
		}
		
		/// <summary>
		/// Names of the DataTable columns; used as SourceColumn on every command parameter and as
		/// the key for the typed property accessors.
		/// </summary>
		public class ColumnNames
		{
				
			public static string LastChange
			{
				get
				{
						return "LastChange";
				}
			}
			
			public static string TableName
			{
				get
				{
						return "TableName";
				}
			}

		}			
		/// <summary>
		/// Names that SetCodeColumns gives the DataTable columns; today they equal ColumnNames, so
		/// the renaming changes nothing.
		/// </summary>
		public class ColumnDBNames
		{
				public static string LastChange
			{
				get
				{
						return "LastChange";
				}
			}
			
			public static string TableName
			{
				get
				{
						return "TableName";
				}
			}

		}
		#region Oracle Connection String
		/// <summary>
		/// Oracle form of the insert, used when the connection string is treated as Oracle; the
		/// numbered markers are bound in the order the parameters are added.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
		
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(LastChange, TableName)");
			sql.AppendLine("Values");
			// Marker :1 takes LastChange and :2 takes TableName, matching the Add order below.
			sql.AppendLine("(:1, :2)");
			cmd.CommandText = sql.ToString();
		
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.LastChange);
			param.SourceColumn = ColumnNames.LastChange;
			param.SourceVersion = System.Data.DataRowVersion.Current;
		
			param = cmd.Parameters.Add(ParametersOracle.TableName);
			param.SourceColumn = ColumnNames.TableName;
			param.SourceVersion = System.Data.DataRowVersion.Current;
		
			return cmd;
		}
		
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
		
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("LastChange = :1,");
			sql.AppendLine("TableName = :2");
			sql.AppendLine("Where");
			// Marker :3 gets the Original TableName so the update finds the row by its loaded key,
			// as in the OLE DB version.
			sql.AppendLine("TableName = :3");
			cmd.CommandText = sql.ToString();
		
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.LastChange);
			param.SourceColumn = ColumnNames.LastChange;
			param.SourceVersion = System.Data.DataRowVersion.Current;
		
			param = cmd.Parameters.Add(ParametersOracle.TableName);
			param.SourceColumn = ColumnNames.TableName;
			param.SourceVersion = System.Data.DataRowVersion.Current;
		
			param = cmd.Parameters.Add(ParametersOracle.TableName);
			param.SourceColumn = ColumnNames.TableName;
			param.SourceVersion = System.Data.DataRowVersion.Original;
		
			return cmd;
		}
		
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
		
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("TableName = :1");
			cmd.CommandText = sql.ToString();
		
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.TableName);
			param.SourceColumn = ColumnNames.TableName;
			param.SourceVersion = System.Data.DataRowVersion.Original;
		
			return cmd;
		}
		/// <summary>
		/// Oracle types for the two columns; a new parameter is returned on every read so each
		/// command gets its own instance.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter LastChange
			{
				get { return new OracleParameter("@LastChange", OracleDbType.Date); }
			}
			
			public static OracleParameter TableName
			{
				get { return new OracleParameter("@TableName", OracleDbType.NVarchar2, 255); }
			}
		}
		#endregion
		/// <summary>
		/// Also read by reflection in GetTable for types and sizes, so adding a property here adds
		/// a column there.
		/// </summary>
		protected class Parameters
		{			
			public static OleDbParameter LastChange
			{
				get { return new OleDbParameter("@LastChange", OleDbType.DBTimeStamp); }
			}
			
			public static OleDbParameter TableName
			{
				get { return new OleDbParameter("@TableName", OleDbType.VarWChar, 255); }
			}
		}		
		/// <summary>
		/// Holds no properties, so GetCodeColumn finds no code list for any column.
		/// </summary>
		public class _ParameterChangeCodes
		{
						public _ParameterChangeCodes()
			{
				}
		}
		/// <summary>
		/// Carries the four connection strings into DataEntityCodes; GetCodeColumnData reads code
		/// values from properties of this class by column name.
		/// </summary>
		public class _ParameterChangeCodeValues : DataEntityCodes
		{
						public _ParameterChangeCodeValues()
			{
				db = string.Empty;
				}
			public _ParameterChangeCodeValues(string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
			{
				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
					}

			private string db;
		}
	}			
}
