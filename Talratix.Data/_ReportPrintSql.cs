/*
 * Maps the REP_PRINTS table of the LIB database to an entity with three columns: extra where text,
 * print number and report SQL. Typed properties read and write row values keyed by database column
 * name, and lazily built where, aggregate and having builders register parameters on the entity's
 * Query. The class builds parameterized insert, update and delete commands for both OleDb and
 * Oracle. Reflection over the nested name classes translates between database and friendly column
 * names and builds Table and Column metadata from the Parameters class. SetCodeColumns renames
 * loaded columns to friendly names, then, when code columns are enabled, adds "…Desc" columns
 * filled from code dictionaries.
 */
using Talratix.Data.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;

namespace Talratix.Data
{
	public abstract class _ReportPrintSql : DataEntity
	{
		/// <summary>
		/// Clause builders are created on first access and cached; FlushData sets them back to null
		/// so the next access builds fresh ones.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		
		#region Database and Table Name Defintion
		
		/// <summary>
		/// CodeColumns is false here, so GetCodeColumn and GetCodeColumnData return empty results
		/// and SetCodeColumns only renames columns.
		/// </summary>
		public _ReportPrintSql()
		{
			this.Table = "REP_PRINTS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}

		#endregion
		
		#region Data Properties

		/// <summary>
		/// Every property reads and writes through the base accessors, keyed by the database column
		/// name from ColumnNames, not by the property name.
		/// </summary>
		public System.String ExtraWhere
		{
			get
			{
				return this.GetString(ColumnNames.ExtraWhere);
			}

			set
			{
				this.SetString(ColumnNames.ExtraWhere, value);
			}
		}

		/// <summary>
		/// Nullable because a row may hold no print number; REPS_PRINT_NO is also the key that the
		/// update and delete commands match on.
		/// </summary>
		public System.Nullable<System.Int32> PrintId
		{
			get
			{
				return this.GetInt(ColumnNames.PrintId);
			}

			set
			{
				this.SetInt(ColumnNames.PrintId, value);
			}
		}

		public System.String ReportSql
		{
			get
			{
				return this.GetString(ColumnNames.ReportSql);
			}

			set
			{
				this.SetString(ColumnNames.ReportSql, value);
			}
		}	
		#endregion

		#region Where Clause
		/// <summary>
		/// Returns the same builder until FlushData clears it, so conditions added through it
		/// accumulate on one instance.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (this.whereClause == null)
				{
					this.whereClause = new WhereClause(this);
				}
				
				return this.whereClause;
			}
		}
		#endregion
		
		#region Aggregate Clause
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
		
		#region Having Clause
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
		
		#region Flush Data Option
		/// <summary>
		/// The cached builders are dropped before the base flush, so no builder keeps pointing at
		/// query state that the base has reset.
		/// </summary>
		public override void FlushData()
		{
		    this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
		#endregion
		
		#region Test Get Friendly Column Stuff
		/// <summary>
		/// Reflects over ColumnDBNames, whose property names are database column names, so
		/// "REPS_PRINT_NO" yields "PrintId"; an unknown name returns an empty string, which callers
		/// treat as "leave unchanged".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			string outFriendlyName = string.Empty;
			
			System.Type reflectedClassType = typeof(ColumnDBNames);
			System.Reflection.PropertyInfo propInfo = reflectedClassType.GetProperty(colName);

			if (propInfo == null)
			{
				return outFriendlyName;
			}
			else
			{
				outFriendlyName = (string) propInfo.GetValue(null, null);
				return outFriendlyName;
			}            
		}

		/// <summary>
		/// Inverse of GetColumnFriendlyName, using ColumnNames: "PrintId" yields "REPS_PRINT_NO";
		/// an unknown name returns an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			string outColumnName = string.Empty;
						
			System.Type reflectedClassType = typeof(ColumnNames);
			System.Reflection.PropertyInfo propInfo = reflectedClassType.GetProperty(colName);
			
			if (propInfo == null)
			{
				return outColumnName;
			}
			else
			{
				outColumnName = (string) propInfo.GetValue(null, null);
				return outColumnName;
			}
		}
		
		/// <summary>
		/// Looks for a static property named after the friendly column on _ReportPrintSqlCodes;
		/// since that class declares no properties, the result here is an empty dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumn = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				System.Type reflectedClassType = typeof(_ReportPrintSqlCodes);
				System.Reflection.PropertyInfo propInfo = reflectedClassType.GetProperty(colName);
				
				if(propInfo != null)
				{
					codeColumn = (Dictionary<string, string>) propInfo.GetValue(null, null);
				}
			}
			return codeColumn;
		}
		
		/// <summary>
		/// Builds column metadata from every static property of Parameters; each getter returns a
		/// fresh OleDbParameter whose type, size, precision and scale describe the column, so
		/// ExtraWhere gives a String column of size 254. Code values are left empty, and no
		/// database is contacted.
		/// </summary>
		public Table GetTable()
		{			
			List<Column> cols = new List<Column>();
			
			System.Type reflectedClassType = typeof(Parameters);
			System.Reflection.PropertyInfo[] propInfo = reflectedClassType.GetProperties();
			
			if (propInfo.Length > 0)
			{
				for (int i = 0; i < propInfo.Length; i++)
				{
					// The property name is the friendly name; the database name is found from it
					// through ColumnNames, so both name classes must declare the same three
					// columns.
					string friendlyColName = propInfo[i].Name;
					string dbColName = this.GetColumnDBName(friendlyColName);
					OleDbParameter oleDbParam = (OleDbParameter) propInfo[i].GetValue(null, null);
					string dataType = oleDbParam.DbType.ToString();
					int size = oleDbParam.Size;
					int prec = oleDbParam.Precision;
					int scale = oleDbParam.Scale;
					
					Dictionary<string, string> codeColumn = this.GetCodeColumn(friendlyColName);
					CodeValues codeValues = new CodeValues();
					
					Column col = new Column(dbColName, friendlyColName, dataType, size, prec, scale, codeColumn, codeValues);
					cols.Add(col);
				}
			}
			
			Table tbl = new Table("ReportPrintSql", "REP_PRINTS", TalratixDatabase.LIB.ToString(), false, cols);
			return tbl;
		}
		
		/// <summary>
		/// Same metadata as GetTable, but each column's code values are also loaded through
		/// GetCodeColumnData, which needs the four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> cols = new List<Column>();
			
			System.Type reflectedClassType = typeof(Parameters);
			System.Reflection.PropertyInfo[] propInfo = reflectedClassType.GetProperties();
			
			if (propInfo.Length > 0)
			{
				for (int i = 0; i < propInfo.Length; i++)
				{
					string friendlyColName = propInfo[i].Name;
					string dbColName = this.GetColumnDBName(friendlyColName);
					OleDbParameter oleDbParam = (OleDbParameter) propInfo[i].GetValue(null, null);
					string dataType = oleDbParam.DbType.ToString();
					int size = oleDbParam.Size;
					int prec = oleDbParam.Precision;
					int scale = oleDbParam.Scale;
					
					Dictionary<string, string> codeColumn = this.GetCodeColumn(friendlyColName);					
					CodeValues codeValues = this.GetCodeColumnData(friendlyColName, codeColumn,
					    connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Column col = new Column(dbColName, friendlyColName, dataType, size, prec, scale, codeColumn, codeValues);
					cols.Add(col);
				}
			}
			
			Table tbl = new Table("ReportPrintSql", "REP_PRINTS", TalratixDatabase.LIB.ToString(), false, cols);
			return tbl;
		}
		
		/// <summary>
		/// Returns an empty CodeValues unless code columns are enabled and the column has codes.
		/// Otherwise it constructs the nested _ReportPrintSqlCodeValues with the four connection
		/// strings and reads the property named after the column.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
		    string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{		    
			CodeValues codeValues = new CodeValues();
			
			if (this.CodeColumns && codes.Count > 0)
			{
				System.Type reflectedClassType = typeof(_ReportPrintSql);
				// The nested type is found by name, so renaming _ReportPrintSqlCodeValues or
				// removing its four-string constructor breaks this lookup.
				System.Type reflectedCodeValuesClassType = reflectedClassType.GetNestedType("_ReportPrintSqlCodeValues");
				object codeValuesClass = reflectedCodeValuesClassType.GetConstructor
				    (
				        new Type[] {typeof(string), typeof(string), typeof(string), typeof(string)}
				    ).Invoke
				    (
				        new object[] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS}
				    );

				// Any column that has codes needs a matching property of type Dictionary<object,
				// object> on _ReportPrintSqlCodeValues; the cast and the call on propInfo both
				// depend on it.
				System.Reflection.PropertyInfo propInfo = typeof(_ReportPrintSqlCodeValues).GetProperty(colName);
				Dictionary<object, object> codeValueColumn = (Dictionary<object,object>) propInfo.GetValue(codeValuesClass, null);
				
				// An empty result is not added, so callers see no entry for columns without
				// looked-up values.
				if (codeValueColumn.Count > 0)
				{
					codeValues.Add(colName, codeValueColumn);
				}
			}

			return codeValues;
		}
		
		/// <summary>
		/// Renames loaded columns from database to friendly names. When code columns are enabled
		/// and addCodes is true, it adds a "&lt;Friendly&gt;Desc" string column for each coded
		/// column and fills it per row. It returns the number of rows.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB,string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string newFriendlyName = string.Empty;
			
			for (int i=0; i < this.DataTable.Columns.Count; i++)
			{
				// This renaming must happen first: the Contains check and the per-row lookups
				// below use friendly names.
				newFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				
				if (!string.IsNullOrEmpty(newFriendlyName))
				{
					this.DataTable.Columns[i].ColumnName = newFriendlyName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						// A caller may pass a cached table to avoid reloading code values; null
						// loads them now through GetTableAndCodeValues.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB,connectionStringLOCAL, connectionStringSTATS);
					}
					
					List<CodeValues> codeResults = new List<CodeValues>();
							
					for(int i=0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool doColVal = false;
						// Only coded columns present in the loaded DataTable are considered.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							doColVal = false;
							// If every code maps to itself, such as {"A":"A"}, a description
							// column would only copy the value, so none is added; one differing
							// pair is enough.
							foreach(KeyValuePair<string, string> codeKeyValue in col.CodeValues.Codes)
							{								
								if (!codeKeyValue.Key.Equals(codeKeyValue.Value))
								{
									doColVal = true;
									break;
								}
							}
							
							if(doColVal)
							{
								// Adding throws if a column of this name already exists, so
								// calling this twice on the same DataTable with addCodes fails.
								DataColumn dc = new DataColumn(col.FriendlyName + "Desc",System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc);
								
								CodeValues codeResult = new CodeValues();
								// Codes are stored under the Desc column's name so the row loop
								// can find them by that name.
								codeResult.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								codeResults.Add(codeResult);
							}
						}
					}

					if (codeResults.Count > 0)
					{
						string oldFriendlyColName = string.Empty;
						string colDesc = string.Empty;
						string newvalueColName = string.Empty;
						
						for(int row=0; row < this.DataTable.Rows.Count; row++)
						{
							DataRow rows = this.DataTable.Rows[row];
							for (int i=0; i<this.DataTable.Columns.Count; i++)
							{
								colDesc = this.DataTable.Columns[i].ColumnName;
								
								// Any column ending in "Desc" is a candidate, but only those
								// matched in codeResults, compared without case, are filled.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues codeVal = codeResults.Find(
									    delegate(CodeValues c)
									    {
									        return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
									        
									    });
									
									if (codeVal != null)
									{										
										// Strips the four-character "Desc" suffix to get the
										// source column: "StatusDesc" becomes "Status".
										oldFriendlyColName = colDesc.Remove(colDesc.Length - 4) ;	
										// With codes {"A":"Active"}, a value "A" yields "Active";
										// a value "Z" has no key, the lookup throws, and "Z" is
										// copied unchanged. A non-string or DBNull value also
										// fails the cast and is copied unchanged.
										try
										{
											newvalueColName = (string) rows[oldFriendlyColName];
											rows[colDesc] = codeVal.Codes[newvalueColName];
										}
										catch
										{
											rows[colDesc] = rows[oldFriendlyColName];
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
		
		#region Insert, Update, Delete Commands for SQL Server		
		/// <summary>
		/// OleDb binds "?" placeholders by position, so parameters must be added in the same order
		/// as the column list. Each parameter takes the current value of its DataRow column by
		/// database name.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder stmt = new StringBuilder();
			stmt.AppendLine("Insert Into " + this.Table);
            stmt.AppendLine("(REPS_EXTRAWHERE, REPS_PRINT_NO, REPS_SQL)");
            stmt.AppendLine("Values");
            stmt.AppendLine("(?, ?, ?)");
            
            cmd.CommandText = stmt.ToString();
            
			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.ExtraWhere);
			param.SourceColumn = ColumnNames.ExtraWhere;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.PrintId);
			param.SourceColumn = ColumnNames.PrintId;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ReportSql);
			param.SourceColumn = ColumnNames.ReportSql;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
			
		}
		
		/// <summary>
		/// The fourth parameter reuses PrintId with the Original version. A row loaded with print
		/// number 5 and changed to 7 runs SET REPS_PRINT_NO = 7 … WHERE REPS_PRINT_NO = 5.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder stmt = new StringBuilder();
			stmt.AppendLine("Update " + this.Table);
			stmt.AppendLine("Set ");
            stmt.AppendLine("REPS_EXTRAWHERE = ?,");
            stmt.AppendLine("REPS_PRINT_NO = ?,");
            stmt.AppendLine("REPS_SQL = ?");
            stmt.AppendLine("Where");
            stmt.AppendLine("REPS_PRINT_NO = ?");
            
            cmd.CommandText = stmt.ToString();

			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.ExtraWhere);
			param.SourceColumn = ColumnNames.ExtraWhere;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.PrintId);
			param.SourceColumn = ColumnNames.PrintId;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ReportSql);
			param.SourceColumn = ColumnNames.ReportSql;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.PrintId);
			param.SourceColumn = ColumnNames.PrintId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// The key uses the Original version because a deleted DataRow has no current values to
		/// read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder stmt = new StringBuilder();
			stmt.AppendLine("Delete From " + this.Table);
			stmt.AppendLine("Where");
            stmt.AppendLine("REPS_PRINT_NO = ?");
            
            cmd.CommandText = stmt.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.PrintId);
			param.SourceColumn = ColumnNames.PrintId;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		
		#region Insert, Update, Delete Commands for Oracle
		/// <summary>
		/// Oracle form of the insert; the ":1".":3" placeholders are bound by the order of Add,
		/// since names are not used for binding by default in the managed Oracle provider.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder stmt = new StringBuilder();
			stmt.AppendLine("Insert Into " + this.Table);
            stmt.AppendLine("(REPS_EXTRAWHERE, REPS_PRINT_NO, REPS_SQL)");
            stmt.AppendLine("Values");
            stmt.AppendLine("(:1, :2, :3)");
            
            cmd.CommandText = stmt.ToString();
            
            // The array only holds the added parameters so their source column and version can be
            // set; the command's collection is what is executed.
            Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[3];

			param[0] = cmd.Parameters.Add(ParametersOracle.ExtraWhere);
			param[0].SourceColumn = ColumnNames.ExtraWhere;
			param[0].SourceVersion = DataRowVersion.Current;
			
			param[1] = cmd.Parameters.Add(ParametersOracle.PrintId);
			param[1].SourceColumn = ColumnNames.PrintId;
			param[1].SourceVersion = DataRowVersion.Current;
			
			param[2] = cmd.Parameters.Add(ParametersOracle.ReportSql);
			param[2].SourceColumn = ColumnNames.ReportSql;
			param[2].SourceVersion = DataRowVersion.Current;
			return cmd;
			
		}
		
		/// <summary>
		/// As with the OleDb update, ":4" takes the original print number, so a row whose key was
		/// edited still matches its stored record.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder stmt = new StringBuilder();
			stmt.AppendLine("Update " + this.Table);
			stmt.AppendLine("Set ");
            stmt.AppendLine("REPS_EXTRAWHERE = :1,");
            stmt.AppendLine("REPS_PRINT_NO = :2,");
            stmt.AppendLine("REPS_SQL = :3");
            stmt.AppendLine("Where");
            stmt.AppendLine("REPS_PRINT_NO = :4");
            
            cmd.CommandText = stmt.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[4];
			
			param[0] = cmd.Parameters.Add(ParametersOracle.ExtraWhere);
			param[0].SourceColumn = ColumnNames.ExtraWhere;
			param[0].SourceVersion = DataRowVersion.Current;
			
			param[1] = cmd.Parameters.Add(ParametersOracle.PrintId);
			param[1].SourceColumn = ColumnNames.PrintId;
			param[1].SourceVersion = DataRowVersion.Current;
			
			param[2] = cmd.Parameters.Add(ParametersOracle.ReportSql);
			param[2].SourceColumn = ColumnNames.ReportSql;
			param[2].SourceVersion = DataRowVersion.Current;
			
			param[3] = cmd.Parameters.Add(ParametersOracle.PrintId);
			param[3].SourceColumn = ColumnNames.PrintId;
			param[3].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Deletes by the original print number, for the same reason as the OleDb delete command.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder stmt = new StringBuilder();
			stmt.AppendLine("Delete From " + this.Table);
			stmt.AppendLine("Where");
            stmt.AppendLine("REPS_PRINT_NO = :1");
            
            cmd.CommandText = stmt.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

			param[0] = cmd.Parameters.Add(ParametersOracle.PrintId);
			param[0].SourceColumn = ColumnNames.PrintId;
			param[0].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds where conditions per column. The tear-off creates and registers a new parameter
		/// on the entity's Query on every read. The clause's own properties keep the first one, so
		/// repeated reads of Where.PrintId reuse one condition, while reading TearOff.PrintId again
		/// adds another.
		/// </summary>
		public class WhereClause
		{
			#region WhereParameterTearOff's
			public class WhereParameterTearOff
			{
				#region Where Clause WhereParameter TearOff's
				/// <summary>
				/// Back-reference to the owning clause, used to reach its entity's connection
				/// string and Query.
				/// </summary>
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter ExtraWhere
				{
					get
					{
						WhereParameter parm;
							
						// A connection string containing "CONNECT_DATA=" (case-sensitive) is
						// treated as Oracle and gets an Oracle parameter; any other connection
						// string gets the OleDb parameter.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						  	parm = new WhereParameter(ColumnNames.ExtraWhere, ParametersOracle.ExtraWhere);
						}
						else
						{
							parm  = new WhereParameter(ColumnNames.ExtraWhere, Parameters.ExtraWhere);
						}
						
						// Registering happens inside the getter, so merely reading this property
						// adds a condition to the query.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PrintId
				{
					get
					{
						WhereParameter parm;
							
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						  	parm = new WhereParameter(ColumnNames.PrintId, ParametersOracle.PrintId);
						}
						else
						{
							parm  = new WhereParameter(ColumnNames.PrintId, Parameters.PrintId);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ReportSql
				{
					get
					{
						WhereParameter parm;
							
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						  	parm = new WhereParameter(ColumnNames.ReportSql, ParametersOracle.ReportSql);
						}
						else
						{
							parm  = new WhereParameter(ColumnNames.ReportSql, Parameters.ReportSql);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				#endregion

			}
			#endregion

            #region Where Clause Properties

			public WhereParameter ExtraWhere
			{
                get
                {
                    // Cached after the first read, so the condition is registered once per clause
                    // instance.
                    if (this.extraWhere == null)
					{
                        this.extraWhere = TearOff.ExtraWhere;
					}

					return this.extraWhere;
                }
            }

			public WhereParameter PrintId
			{
                get
                {
                    if (this.printId == null)
					{
                        this.printId = TearOff.PrintId;
					}

					return this.printId;
                }
            }

			public WhereParameter ReportSql
			{
                get
                {
                    if (this.reportSql == null)
					{
                        this.reportSql = TearOff.ReportSql;
					}

					return this.reportSql;
                }
            }

			/// <summary>
			/// Created once per clause and shared by all three cached properties.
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

            #endregion

		    #region Private Members

			private DataEntity entity;
			private WhereParameter extraWhere;
			private WhereParameter printId;
			private WhereParameter reportSql;
			private WhereParameterTearOff tearOff;

            #endregion
            
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		}	
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same caching pattern as WhereClause for aggregate parameters, which carry only the
		/// column name and so need no provider check.
		/// </summary>
		public class AggregateClause
		{
			#region AggregateParameterTearOff's
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public AggregateParameter ExtraWhere
				{
					get
					{
						// Each read creates and registers a new aggregate parameter; the clause
						// properties below cache the first one.
						AggregateParameter param = new AggregateParameter(ColumnNames.ExtraWhere);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;	
					}
				}

				public AggregateParameter PrintId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.PrintId);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;	
					}
				}

				public AggregateParameter ReportSql
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ReportSql);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;	
					}
				}
			    
			    private AggregateClause aggregateClause;
			}
			
			#endregion

			#region Aggregate Clause Properties
            public AggregateParameter ExtraWhere
            {
                get
                {
                    // Cached after the first read, so repeated access registers the aggregate only
                    // once.
                    if (this.extraWhere == null)
					{
                        this.extraWhere = TearOff.ExtraWhere;
					}

					return this.extraWhere;
                }
            }

			public AggregateParameter PrintId
			{
                get
                {
                    if (this.printId == null)
					{
                        this.printId = TearOff.PrintId;
					}

					return this.printId;
                }
            }

			public AggregateParameter ReportSql
			{
                get
                {
                    if (this.reportSql == null)
					{
                        this.reportSql = TearOff.ReportSql;
					}

					return this.reportSql;
                }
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
			
			#endregion

		    #region Private Members

			private DataEntity entity;
			private AggregateParameter extraWhere;
			private AggregateParameter printId;
			private AggregateParameter reportSql;
			private AggregateParameterTearOff tearOff;

            #endregion
		    
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		}
		#endregion

		#region Having Clause
		/// <summary>
		/// Same pattern as AggregateClause for having conditions: parameters carry only the column
		/// name and are registered on the entity's Query when created.
		/// </summary>
		public class HavingClause
		{
			#region HavingParameterTearOff's
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter ExtraWhere
				{
					get
					{
						// Each read creates and registers a new having parameter; the clause
						// properties below cache the first one.
						HavingParameter param = new HavingParameter(ColumnNames.ExtraWhere);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;	
					}
				}

				public HavingParameter PrintId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.PrintId);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;	
					}
				}

				public HavingParameter ReportSql
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ReportSql);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;	
					}
				}
			    
			    private HavingClause havingClause;
			}
			#endregion

			#region Having Clause Properties
            public HavingParameter ExtraWhere
            {
                get
                {
                    // Cached after the first read, so repeated access registers the condition only
                    // once.
                    if (this.extraWhere == null)
					{
                        this.extraWhere = TearOff.ExtraWhere;
					}

					return this.extraWhere;
                }
            }

			public HavingParameter PrintId
			{
                get
                {
                    if (this.printId == null)
					{
                        this.printId = TearOff.PrintId;
					}

					return this.printId;
                }
            }

			public HavingParameter ReportSql
			{
                get
                {
                    if (this.reportSql == null)
					{
                        this.reportSql = TearOff.ReportSql;
					}

					return this.reportSql;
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

            #endregion

		    #region Private Members

			private DataEntity entity;
			private HavingParameter extraWhere;
			private HavingParameter printId;
			private HavingParameter reportSql;
			private HavingParameterTearOff tearOff;

            #endregion


            
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		}
		#endregion
		
		#region ColumnNames class
		/// <summary>
		/// Database column names used as row keys, command SourceColumn values and query column
		/// names; GetColumnDBName reads these properties by friendly name.
		/// </summary>
		public class ColumnNames
		{
            public static System.String ExtraWhere
            {
                get
                {
                    return "REPS_EXTRAWHERE" ;
                }
            }

            public static System.String PrintId
            {
                get
                {
                    return "REPS_PRINT_NO" ;
                }
            }

            public static System.String ReportSql
            {
                get
                {
                    return "REPS_SQL" ;
                }
            }

		}
		#endregion

		#region ColumnDBNames class
		/// <summary>
		/// The inverse mapping, with database names as property names, used by
		/// GetColumnFriendlyName. It must list the same columns as ColumnNames for renaming to
		/// cover every column.
		/// </summary>
		public class ColumnDBNames
		{
            public static System.String REPS_EXTRAWHERE
            {
                get
                {
                    return "ExtraWhere";
                }
            }

            public static System.String REPS_PRINT_NO
            {
                get
                {
                    return "PrintId";
                }
            }

            public static System.String REPS_SQL
            {
                get
                {
                    return "ReportSql";
                }
            }
		}

		#endregion
		
		#region Parameters class for SQL Server

		/// <summary>
		/// Each getter returns a new parameter because an OleDbParameter can belong to only one
		/// parameter collection, and the update command adds PrintId twice. GetTable also reads
		/// these getters for column types and sizes.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter ExtraWhere
			{
				get
				{
					// 254 is the declared size of the extra where text; GetTable reports it as the
					// column size.
					return new OleDbParameter("@REPS_EXTRAWHERE", OleDbType.VarWChar, 254);
				}
			}

			public static OleDbParameter PrintId
			{
				get
				{
					return new OleDbParameter("@REPS_PRINT_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter ReportSql
			{
				get
				{
					return new OleDbParameter("@REPS_SQL", OleDbType.LongVarWChar);
				}
			}
		}
		#endregion
		
		#region Parameters class for Oracle

		/// <summary>
		/// Oracle counterparts of Parameters, also built fresh per read so the same column can be
		/// added twice to one command.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter ExtraWhere
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@REPS_EXTRAWHERE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter PrintId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@REPS_PRINT_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ReportSql
			{
				get
				{
					// The report SQL uses the Oracle Long type, matching the long text type used
					// for OleDb.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@REPS_SQL", Oracle.ManagedDataAccess.Client.OracleDbType.Long);
				}
			}
		}
		#endregion
		
		#region Codes Dictionaries for Column Names
		/// <summary>
		/// GetCodeColumn looks up properties here by friendly column name, so a static
		/// Dictionary&lt;string, string&gt; property named after a column would supply that
		/// column's codes.
		/// </summary>
		public class _ReportPrintSqlCodes
		{

		}
		#endregion
		
		#region Codes Values Dictionary for Return Table Object
		/// <summary>
		/// Created by reflection in GetCodeColumnData through the four-string constructor, which
		/// stores the connection strings on the base before any code-value property is read.
		/// </summary>
		public class _ReportPrintSqlCodeValues : DataEntityCodes
		{
			string db = string.Empty;
			
			public _ReportPrintSqlCodeValues()
			{
				this.db = string.Empty;
			}
			
			public _ReportPrintSqlCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

		}
		#endregion

	}
}
