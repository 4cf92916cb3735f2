/*
 * Maps the ZWEB_QUERY table, with its text data, timestamp and query id keyed by ZQ_QUERY_ID, onto
 * a DataEntity subclass that reads and writes row values through typed properties. Where,
 * Aggregate and Having each build a clause object on first use, and that object's properties
 * create parameters and register them with the entity's Query. The where clause picks Oracle or
 * OleDb parameter types from the connection string. Reflection over the nested name classes
 * translates between database column names and property names. SetCodeColumns uses those names to
 * rename loaded columns and can append Desc columns holding code descriptions, while the
 * Create*Command overrides supply positional insert, update and delete statements for OleDb and
 * Oracle.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Holds one cached instance per clause builder; FlushData clears these along with the base
	/// data.
	/// </summary>
	public abstract class _ZWebQuery : DataEntity
	{
		public _ZWebQuery()
		{
			// Table is the name placed into every generated insert, update and delete statement
			// below.
			this.Table = "ZWEB_QUERY";
			this.IsView = false;
			
			this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
			
			// With CodeColumns false, GetCodeColumn, GetCodeColumnData and the code branch of
			// SetCodeColumns do nothing unless a caller sets it to true afterwards.
			this.CodeColumns = false;
		}

		#region Public Functions
		/// <summary>
		/// Reads and writes the ZQ_DATA value through the base class accessors, keyed by the
		/// ColumnNames string.
		/// </summary>
		public String Data
		{
			get
			{
				return base.GetString(ColumnNames.Data);
			}

			set
			{
				base.SetString(ColumnNames.Data, value);
			}
		}

		/// <summary>
		/// The nullable type matches what GetDateTime returns and SetDateTime accepts for
		/// ZQ_DATETIME.
		/// </summary>
		public DateTime? Date
		{
			get
			{
				return base.GetDateTime(ColumnNames.Date);
			}

			set
			{
				base.SetDateTime(ColumnNames.Date, value);
			}
		}

		/// <summary>
		/// QueryId is the key column: the update and delete commands locate rows by its original
		/// value.
		/// </summary>
		public String QueryId
		{
			get
			{
				return base.GetString(ColumnNames.QueryId);
			}

			set
			{
				base.SetString(ColumnNames.QueryId, value);
			}
		}

		/// <summary>
		/// Created on first access to Where and kept until FlushData, so repeated Where.X reads
		/// reuse the same cached parameters.
		/// </summary>
		private WhereClause whereClause;
		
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
		/// Clearing the clause caches makes the next Where, Aggregate or Having access build new
		/// clauses. Those create and register fresh parameters with the entity's Query instead of
		/// handing back ones cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Maps a database column name to its property name through ColumnDBNames, e.g. ZQ_DATETIME
		/// gives Date. An unknown name, or one in another case since GetProperty matches case
		/// exactly, gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo pi = typeof(_ZWebQuery.ColumnDBNames).GetProperty(colName);

			if (pi == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)pi.GetValue(null, null);
			}
			
		}
		
		/// <summary>
		/// Inverse of GetColumnFriendlyName using ColumnNames: QueryId gives ZQ_QUERY_ID, while an
		/// unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo pi = typeof(_ZWebQuery.ColumnNames).GetProperty(colName);

			if (pi == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)pi.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _ZWebQueryCodes has a
		/// static property named colName. That class declares no properties, so every column
		/// currently gets an empty dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();

			if (base.CodeColumns)
			{
				PropertyInfo pi = typeof(_ZWebQuery._ZWebQueryCodes).GetProperty(colName);

				if (pi != null)
				{
					codes = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			
			return codes;
		}
		
		/// <summary>
		/// Describes the table schema by reflecting over Parameters: each static property yields
		/// one Column whose type, size, precision and scale come from a freshly built
		/// OleDbParameter. For example, QueryId gives String with size 100. Code values stay empty
		/// here.
		/// </summary>
		public Table GetTable()
		{
			List<Column> cols = new List<Column>();
			// GetProperties with no flags also returns public static properties, which is how the
			// static parameter getters are found; their order is not guaranteed, so column order
			// should not be relied on.
			PropertyInfo[] pis = typeof(_ZWebQuery.Parameters).GetProperties();

			if (pis.Length > 0)
			{
				for (int x = 0; x < pis.Length; x++)
				{
					string colName = pis[x].Name;
					string colDBName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)pis[x].GetValue(null, null);
					string colDbType = param.DbType.ToString();
					int colSize = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					CodeValues codevalues = new CodeValues();

					Column col = new Column(colDBName, colName, colDbType, colSize, colPrecision, colScale, codes, codevalues); 
					cols.Add(col);
				}
			}
			
			// The table is reported under the LOCAL database, the same value the constructor
			// assigns to DatabaseValue.
			Table tb = new Table("ZWebQuery", "ZWEB_QUERY", DataEntity.TalratixDatabase.LOCAL.ToString(), false, cols);
			
			return tb;
		}
		
		/// <summary>
		/// Same walk as GetTable, but each column's code values are loaded through
		/// GetCodeColumnData with the four connection strings; SetCodeColumns calls this when it is
		/// given no table.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> cols = new List<Column>();
			PropertyInfo[] pis = typeof(_ZWebQuery.Parameters).GetProperties();

			if (pis.Length > 0)
			{
				for (int x = 0; x < pis.Length; x++)
				{
					string colName = pis[x].Name;
					string colDBName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)pis[x].GetValue(null, null);
					string colDbType = param.DbType.ToString();
					int colSize = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					CodeValues codevalues = GetCodeColumnData(colName,
															  codes,
															  connectionStringCAT,
															  connectionStringLIB,
															  connectionStringLOCAL,
															  connectionStringSTATS);

					Column col = new Column(colDBName, colName, colDbType, colSize, colPrecision, colScale, codes, codevalues); 
					cols.Add(col);
				}
			}
			
			Table tb = new Table("ZWebQuery", "ZWEB_QUERY", DataEntity.TalratixDatabase.LOCAL.ToString(), false, cols);
			
			return tb;
		}
        
		/// <summary>
		/// Returns empty values unless CodeColumns is on and the column has at least one code.
		/// Otherwise it builds a _ZWebQueryCodeValues with its four-string constructor and reads
		/// the instance property named colName as a Dictionary&lt;object, object&gt;. That
		/// dictionary is added under colName only when non-empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, 
										    Dictionary<string, string> codes, 
										    string connectionStringCAT,
											string connectionStringLIB,
											string connectionStringLOCAL,
											string connectionStringSTATS)
		{
			CodeValues cvs = new CodeValues();

			if (base.CodeColumns && codes.Count > 0)
			{
				Type t = typeof(_ZWebQuery);
				// The type is found by name and the constructor by signature, so renaming the
				// nested class or changing that constructor's parameters breaks this lookup at run
				// time rather than at compile time.
				Type nestedType = t.GetNestedType("_ZWebQueryCodeValues");
				object[] parms = {connectionStringCAT,
								  connectionStringLIB,
								  connectionStringLOCAL,
								  connectionStringSTATS};
								  
				Type[] types = {typeof(string), 
								typeof(string),
								typeof(string),
								typeof(string)};
				
				var instance = nestedType.GetConstructor(types)
										  .Invoke(parms);
				
				PropertyInfo pi = typeof(_ZWebQuery._ZWebQueryCodeValues).GetProperty(colName);
				Dictionary<object, object> codeValues = (Dictionary<object, object>)pi.GetValue(instance, null);

				if (codeValues.Count > 0)
				{
					cvs.Add(colName, codeValues);
				}
			}
			
			return cvs;
		}
		
		/// <summary>
		/// Post-processes the loaded DataTable and returns its row count. Columns are first renamed
		/// from database names to property names. If CodeColumns and addCodes are both true, a
		/// string column named after the property plus Desc is then appended for each qualifying
		/// coded column and filled row by row with descriptions.
		/// </summary>
		public int SetCodeColumns(bool addCodes,
								  string connectionStringCAT,
								  string connectionStringLIB,
								  string connectionStringLOCAL,
								  string connectionStringSTATS,
								  Table seletedTable)
		{
			//now set the column names to the friendly names
			string colName = string.Empty;
			for (int x = 0; x < this.DataTable.Columns.Count; x++)
			{
				// Columns with no entry in ColumnDBNames keep their names, because the lookup
				// returns an empty string for them.
				colName = GetColumnFriendlyName(this.DataTable.Columns[x].ColumnName);
        
				if (!string.IsNullOrEmpty(colName))
				{
					this.DataTable.Columns[x].ColumnName = colName;

				}
			}
        
			if (base.CodeColumns)
			{
				//if no seleted table is supplied then get it from the datanase
				if (addCodes)
				{
				
					// Passing a prepared table avoids reloading code values through the four
					// connection strings on every call.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT,
															 connectionStringLIB,
															 connectionStringLOCAL,
															 connectionStringSTATS);
				
					}
					List<CodeValues> lcodes = new List<CodeValues>();
					
					//add new columns
					for (int x = 0; x < seletedTable.Columns.Count; x++)
					{
						Column colv = seletedTable.Columns[x];
						// A column qualifies only if it has codes and the DataTable, after
						// renaming, has a column with its FriendlyName. Codes where every key
						// equals its value, e.g. {Y: Y}, add nothing, since a description column
						// would only repeat the value.
						bool codeExist = false;

						//check if the column has codes and the datatable has that column
						if (colv.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[x].FriendlyName))
						{
					
							//check the the codes are not the same as the value SRC == DST then dont add the column
							codeExist = false;
                    
							foreach (KeyValuePair<string, string> kvp in colv.CodeValues.Codes)
							{
								if (!kvp.Key.Equals(kvp.Value))
								{
									codeExist = true;
									break;
								}
							}
                    
							//if they are not the same the add the new coulmn to the result set
							if (codeExist)
							{
								DataColumn codeColumn;
								// The Desc suffix is what the filling loop below looks for and
								// strips off, so both places depend on the same four-character
								// suffix.
								codeColumn = new DataColumn(colv.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(codeColumn);

								// Registered under the Desc column's name, which the filling loop
								// matches against CodeColumn without regard to case.
								CodeValues cv = new CodeValues();
								cv.Add(colv.FriendlyName + "Desc", colv.CodeValues.Codes);
								lcodes.Add(cv);
							}
						}
					}
		
					//loop through each row and update with the code value
					if (lcodes.Count > 0)
					{
                    
						int x, colCount;
						DataRow row;
						string srcValue = string.Empty;
						string dstValue = string.Empty;

						// Visits every row and every column whose name ends in Desc; a Desc column
						// with no matching entry in lcodes is left untouched.
						for (x = 0; x < this.DataTable.Rows.Count; x++)
						{
							row = this.DataTable.Rows[x];

							for (colCount = 0; colCount < this.DataTable.Columns.Count; colCount++)
							{
								colName = this.DataTable.Columns[colCount].ColumnName;
								if (colName.EndsWith("Desc"))
								{
										CodeValues cv = lcodes.Find(c => c.CodeColumn.ToUpper().Equals(colName.ToUpper()));
			
										if (cv != null)
										{
										  // Strips the four-character suffix to get the source
										  // column, e.g. StatusDesc becomes Status.
										  srcValue = colName.Remove(colName.Length - 4);
											// If the source value is not a string, such as DBNull,
											// or the lookup throws, the raw value is copied
											// instead. So with codes {A: Active}, a row with
											// Status A gets StatusDesc Active, while Status X gets
											// StatusDesc X.
											try
											{
                                                dstValue = (string)row[srcValue];
												row[colName] = cv.Codes[dstValue];
											}
											catch
											{
												row[colName] = row[srcValue];
											}
										}
								}
							}
						}
					}
				}
			}
			
			// Rows are only read and updated above, never added or removed, so this is the loaded
			// row count.
			return this.DataTable.Rows.Count;
		}
		#endregion
		
		#region Private Members
		/// <summary>
		/// OleDb binds ? placeholders by position, so parameters must be added in the same order as
		/// the columns in the SQL. Each Parameters getter returns a new OleDbParameter, giving this
		/// command its own instances. SourceColumn lets a data adapter fill each value from the
		/// current version of the row being saved.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder insertSql = new StringBuilder();
			insertSql.AppendLine("Insert Into " + this.Table);
			insertSql.AppendLine("(ZQ_DATA, ZQ_DATETIME, ZQ_QUERY_ID)");
			insertSql.AppendLine("Values");
			insertSql.AppendLine("(?, ?, ?)");

			cmd.CommandText = insertSql.ToString();

			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(_ZWebQuery.Parameters.Data);
            parameter.SourceColumn = _ZWebQuery.ColumnNames.Data;
            parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_ZWebQuery.Parameters.Date);
            parameter.SourceColumn = _ZWebQuery.ColumnNames.Date;
            parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_ZWebQuery.Parameters.QueryId);
            parameter.SourceColumn = _ZWebQuery.ColumnNames.QueryId;
            parameter.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		/// <summary>
		/// The key is bound twice: the SET value uses the row's current QueryId and the WHERE value
		/// its original one, so an edited key still updates the row stored under the old key.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder updateSql = new StringBuilder();
			updateSql.AppendLine("Update " + this.Table);
			updateSql.AppendLine("Set ");
			updateSql.AppendLine("ZQ_DATA = ?,");
			updateSql.AppendLine("ZQ_DATETIME = ?,");
			updateSql.AppendLine("ZQ_QUERY_ID = ?");
			updateSql.AppendLine("Where");
			updateSql.AppendLine("ZQ_QUERY_ID = ?");

			cmd.CommandText = updateSql.ToString();

			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(_ZWebQuery.Parameters.Data);
            parameter.SourceColumn = _ZWebQuery.ColumnNames.Data;
            parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_ZWebQuery.Parameters.Date);
            parameter.SourceColumn = _ZWebQuery.ColumnNames.Date;
            parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_ZWebQuery.Parameters.QueryId);
            parameter.SourceColumn = _ZWebQuery.ColumnNames.QueryId;
            parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = cmd.Parameters.Add(_ZWebQuery.Parameters.QueryId);
            parameter.SourceColumn = _ZWebQuery.ColumnNames.QueryId;
            parameter.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// The key is bound from the Original version because a deleted DataRow has no Current
		/// version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder deleteSql = new StringBuilder();
			deleteSql.AppendLine("Delete From " + this.Table);
			deleteSql.AppendLine("Where");
			deleteSql.AppendLine("ZQ_QUERY_ID = ?");

			cmd.CommandText = deleteSql.ToString();

			OleDbParameter parameter = null;

			parameter = cmd.Parameters.Add(_ZWebQuery.Parameters.QueryId);
            parameter.SourceColumn = _ZWebQuery.ColumnNames.QueryId;
            parameter.SourceVersion = DataRowVersion.Original;
			
			
			return cmd;
		}

		/// <summary>
		/// Oracle variant of the insert. Placeholders :1 to :3 are bound by position in the order
		/// parameters are added, so the @-prefixed parameter names play no part in matching them.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder insertSql = new StringBuilder();
			insertSql.AppendLine("Insert Into " + this.Table);
			insertSql.AppendLine("(ZQ_DATA, ZQ_DATETIME, ZQ_QUERY_ID)");
			insertSql.AppendLine("Values");
			insertSql.AppendLine("(:1, :2, :3)");

			cmd.CommandText = insertSql.ToString();
			OracleParameter[] parameter = new OracleParameter[3];
			parameter[0] = cmd.Parameters.Add(_ZWebQuery.ParametersOracle.Data);
            parameter[0].SourceColumn = _ZWebQuery.ColumnNames.Data;
            parameter[0].SourceVersion = DataRowVersion.Current;
			
			parameter[1] = cmd.Parameters.Add(_ZWebQuery.ParametersOracle.Date);
            parameter[1].SourceColumn = _ZWebQuery.ColumnNames.Date;
            parameter[1].SourceVersion = DataRowVersion.Current;
			
			parameter[2] = cmd.Parameters.Add(_ZWebQuery.ParametersOracle.QueryId);
            parameter[2].SourceColumn = _ZWebQuery.ColumnNames.QueryId;
            parameter[2].SourceVersion = DataRowVersion.Current;
			
			return cmd;
			
		}

		/// <summary>
		/// Same current-versus-original key split as the OleDb update, with :4 receiving the
		/// original QueryId.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder updateSql = new StringBuilder();
			updateSql.AppendLine("Update " + this.Table);
			updateSql.AppendLine("Set ");
			updateSql.AppendLine("ZQ_DATA = :1,");
			updateSql.AppendLine("ZQ_DATETIME = :2,");
			updateSql.AppendLine("ZQ_QUERY_ID = :3");
			updateSql.AppendLine("Where");
			updateSql.AppendLine("ZQ_QUERY_ID = :4");

			cmd.CommandText = updateSql.ToString();

			OracleParameter[] parameter = new OracleParameter[4];
			parameter[0] = cmd.Parameters.Add(_ZWebQuery.ParametersOracle.Data);
            parameter[0].SourceColumn = _ZWebQuery.ColumnNames.Data;
            parameter[0].SourceVersion = DataRowVersion.Current;
			
			parameter[1] = cmd.Parameters.Add(_ZWebQuery.ParametersOracle.Date);
            parameter[1].SourceColumn = _ZWebQuery.ColumnNames.Date;
            parameter[1].SourceVersion = DataRowVersion.Current;
			
			parameter[2] = cmd.Parameters.Add(_ZWebQuery.ParametersOracle.QueryId);
            parameter[2].SourceColumn = _ZWebQuery.ColumnNames.QueryId;
            parameter[2].SourceVersion = DataRowVersion.Current;
			
			parameter[3] = cmd.Parameters.Add(_ZWebQuery.ParametersOracle.QueryId);
            parameter[3].SourceColumn = _ZWebQuery.ColumnNames.QueryId;
            parameter[3].SourceVersion = DataRowVersion.Original;
			
			return cmd;
			
		}

		/// <summary>
		/// As in the OleDb delete, the key is taken from the Original row version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder deleteSql = new StringBuilder();
			deleteSql.AppendLine("Delete From " + this.Table);
			deleteSql.AppendLine("Where");
			deleteSql.AppendLine("ZQ_QUERY_ID = :1");

			cmd.CommandText = deleteSql.ToString();

			OracleParameter[] parameter = new OracleParameter[1];

			parameter[0] = cmd.Parameters.Add(_ZWebQuery.ParametersOracle.QueryId);
            parameter[0].SourceColumn = _ZWebQuery.ColumnNames.QueryId;
            parameter[0].SourceVersion = DataRowVersion.Original;
			
			
			return cmd;
			
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Each property hands out one WhereParameter per clause instance, created through TearOff
		/// on first read and cached. It is therefore registered with the entity's Query only once
		/// until FlushData discards the clause.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			public WhereParameter Data
			{
				get
				{
					if(data == null)
					{
						data = TearOff.Data;
					}
					return data;
				}
			}

			public WhereParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					return date;
				}
			}

			public WhereParameter QueryId
			{
				get
				{
					if(queryId == null)
					{
						queryId = TearOff.QueryId;
					}
					return queryId;
				}
			}

			private WhereParameter data;
			private WhereParameter date;
			private WhereParameter queryId;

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

			private WhereParameterTearOff tearOff;

	/// <summary>
	/// Unlike the clause, every property read here creates and registers a new WhereParameter, so
	/// reading TearOff.Data twice adds two parameters to the entity's Query.
	/// </summary>
	public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
		{
			this.whereClause = whereClause;
		}

		public WhereParameter Data
		{
			get
			{
				WhereParameter parm = null; 
				// A connection string containing CONNECT_DATA= is treated as Oracle and gets an
				// OracleParameter; any other gets the OleDb one.
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				{
					parm = new WhereParameter(_ZWebQuery.ColumnNames.Data, _ZWebQuery.ParametersOracle.Data); 
				}
				else
				{
					parm = new WhereParameter(_ZWebQuery.ColumnNames.Data, _ZWebQuery.Parameters.Data); 
				}
				// Registration happens inside the getter, so merely reading the property adds the
				// parameter to the query.
				whereClause.entity.Query.AddWhereParameter(parm);
				return parm;
			}
		}

		public WhereParameter Date
		{
			get
			{
				WhereParameter parm = null; 
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				{
					parm = new WhereParameter(_ZWebQuery.ColumnNames.Date, _ZWebQuery.ParametersOracle.Date); 
				}
				else
				{
					parm = new WhereParameter(_ZWebQuery.ColumnNames.Date, _ZWebQuery.Parameters.Date); 
				}
				whereClause.entity.Query.AddWhereParameter(parm);
				return parm;
			}
		}

		public WhereParameter QueryId
		{
			get
			{
				WhereParameter parm = null; 
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				{
					parm = new WhereParameter(_ZWebQuery.ColumnNames.QueryId, _ZWebQuery.ParametersOracle.QueryId); 
				}
				else
				{
					parm = new WhereParameter(_ZWebQuery.ColumnNames.QueryId, _ZWebQuery.Parameters.QueryId); 
				}
				whereClause.entity.Query.AddWhereParameter(parm);
				return parm;
			}
		}

		public _ZWebQuery.WhereClause whereClause;
	}
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same caching pattern as WhereClause, but for aggregates; aggregate parameters take only
		/// a column name, so no provider check is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			public AggregateParameter Data
			{
				get
				{
					if(data == null)
					{
						data = TearOff.Data;
					}
					return data;
				}
			}

			public AggregateParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					return date;
				}
			}

			public AggregateParameter QueryId
			{
				get
				{
					if(queryId == null)
					{
						queryId = TearOff.QueryId;
					}
					return queryId;
				}
			}

			private AggregateParameter data;
			private AggregateParameter date;
			private AggregateParameter queryId;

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

			private AggregateParameterTearOff tearOff;

	/// <summary>
	/// Each read creates and registers a new AggregateParameter, just as the where tear-off does.
	/// </summary>
	public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
		{
			this.aggregateClause = aggregateClause;
		}

		public AggregateParameter Data
		{
			get
			{
				AggregateParameter aggregate = new AggregateParameter(_ZWebQuery.ColumnNames.Data);
				aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				return aggregate;
			}
		}

		public AggregateParameter Date
		{
			get
			{
				AggregateParameter aggregate = new AggregateParameter(_ZWebQuery.ColumnNames.Date);
				aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				return aggregate;
			}
		}

		public AggregateParameter QueryId
		{
			get
			{
				AggregateParameter aggregate = new AggregateParameter(_ZWebQuery.ColumnNames.QueryId);
				aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				return aggregate;
			}
		}

		private _ZWebQuery.AggregateClause aggregateClause;
	}
		}
		#endregion

		#region HavingClause
		/// <summary>
		/// Same caching pattern for having parameters, which are also built from the column name
		/// alone.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			public HavingParameter Data
			{
				get
				{
					if(data == null)
					{
						data = TearOff.Data;
					}
					return data;
				}
			}
			public HavingParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					return date;
				}
			}
			public HavingParameter QueryId
			{
				get
				{
					if(queryId == null)
					{
						queryId = TearOff.QueryId;
					}
					return queryId;
				}
			}

			private HavingParameter data;
			private HavingParameter date;
			private HavingParameter queryId;
	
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

			private HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Each read registers a new HavingParameter with the entity's Query; caching happens
			/// only in HavingClause.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter Data
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_ZWebQuery.ColumnNames.Data);
						havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}
				public HavingParameter Date
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_ZWebQuery.ColumnNames.Date);
						havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}
				public HavingParameter QueryId
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_ZWebQuery.ColumnNames.QueryId);
						havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				private _ZWebQuery.HavingClause havingClause;
			}
		}
		#endregion
		
		/// <summary>
		/// Contains strings that map to the table column names 
		/// </summary>
		public  class ColumnNames
		{
			/// <summary>
			/// These property names must match the Parameters property names exactly, because
			/// GetTable passes each Parameters property name to GetColumnDBName, which looks it up
			/// here by reflection.
			/// </summary>
			public static string Data
			{
				get
				{
					return "ZQ_DATA";
				}
			}
			public static string Date
			{
				get
				{
					return "ZQ_DATETIME";
				}
			}
			public static string QueryId
			{
				get
				{
					return "ZQ_QUERY_ID";
				}
			}
		}
	
		/// <summary>
		/// Contains strings that map to the table column names alias 
		/// </summary>
		public  class ColumnDBNames
		{
			/// <summary>
			/// The inverse of ColumnNames: the property names are the database column names, so
			/// GetColumnFriendlyName can look them up. The values are the names SetCodeColumns
			/// gives the result columns.
			/// </summary>
			public static string ZQ_DATA
			{
				get
				{
					return "Data";
				}
			}
			public static string ZQ_DATETIME
			{
				get
				{
					return "Date";
				}
			}
			public static string ZQ_QUERY_ID
			{
				get
				{
					return "QueryId";
				}
			}
		}
	

		/// <summary>
		/// Contains parameters that can be used in where clauses. 
		/// </summary>
		protected  class Parameters
		{
			/// <summary>
			/// Gets the Data parameter.
			/// </summary>
			public static OleDbParameter Data
			{
				// Each get builds a new parameter, since an OleDbParameter can belong to only one
				// parameter collection at a time.
				get { return new OleDbParameter("@ZQ_DATA", OleDbType.LongVarWChar); }
			}

			/// <summary>
			/// Gets the Date parameter.
			/// </summary>
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@ZQ_DATETIME", OleDbType.DBTimeStamp); }
			}

			/// <summary>
			/// Gets the QueryId parameter.
			/// </summary>
			public static OleDbParameter QueryId
			{
				// GetTable reports this size of 100 as the QueryId column size.
				get { return new OleDbParameter("@ZQ_QUERY_ID", OleDbType.VarWChar, 100); }
			}
		}

		/// <summary>
		/// Contains parameters that can be used in where clauses. 
		/// </summary>
		protected  class ParametersOracle
		{
			/// <summary>
			/// Gets the Data parameter.
			/// </summary>
			public static OracleParameter Data
			{
				// Used by the Oracle commands, and by where parameters when the connection string
				// holds CONNECT_DATA=; each get returns a new instance.
				get { return new OracleParameter("@ZQ_DATA", OracleDbType.Long); }
			}

			/// <summary>
			/// Gets the Date parameter.
			/// </summary>
			public static OracleParameter Date
			{
				get { return new OracleParameter("@ZQ_DATETIME", OracleDbType.Date); }
			}

			/// <summary>
			/// Gets the QueryId parameter.
			/// </summary>
			public static OracleParameter QueryId
			{
				get { return new OracleParameter("@ZQ_QUERY_ID", OracleDbType.NVarchar2, 100); }
			}
		}

		#region "Code Classes"
		/// <summary>
		/// Declares no properties, so the reflection lookup in GetCodeColumn finds nothing and
		/// every column has no codes.
		/// </summary>
		public class _ZWebQueryCodes
		{
			public _ZWebQueryCodes()
			{
			}
		}

		/// <summary>
		/// Created here only through reflection in GetCodeColumnData, which needs the four-string
		/// constructor and reads a property named after the column from the instance.
		/// </summary>
		public class _ZWebQueryCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			
			public _ZWebQueryCodeValues()
			{
				this.db = string.Empty;
			}
			
			/// <summary>
			/// Stores the four connection strings in the base class properties; db is reset to
			/// empty in both constructors.
			/// </summary>
			public _ZWebQueryCodeValues(string connectionStringCAT,
										string connectionStringLIB,
										string connectionStringLOCAL,
										string connectionStringSTATS)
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
