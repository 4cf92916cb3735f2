/*
 * Maps the DCFEE table of the LIB database to a typed entity whose nullable properties are stored
 * in the base entity under database column names. Queries are built through Where, Aggregate and
 * Having clause objects, each created on first use; their tear-offs register parameters on the
 * base entity's Query, and FlushData drops them. Column metadata comes from reflection over the
 * nested ColumnNames, ColumnDBNames, Parameters and _DcFeeCodes classes, so those classes must
 * keep matching property names. SetCodeColumns renames loaded columns to friendly names and adds
 * description columns from a lookup. The Create*Command methods build positional OleDb and Oracle
 * insert, update and delete commands keyed on ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract class _DcFee : DataEntity
	{
		/// <summary>
		/// Cached clause objects, created on first access of Where, Aggregate or Having and cleared
		/// by FlushData so the next query starts from new ones.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		/// <summary>
		/// Sets the table description the base entity works from: DCFEE is a table, not a view, in
		/// the LIB database, has code columns, and uses ID as its unique key. The DC_SYSTAB and
		/// FEEID values are only stored here.
		/// </summary>
		public _DcFee() 
		{
			this.Table = "DCFEE";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = true;
			this.UniqueIdColumn = "ID";
			this.SystabTable = "DC_SYSTAB";
			this.SystabColumn = "FEEID";
		}

		#region Properties
		/// <summary>
		/// Each property reads and writes the base entity's current value under the database column
		/// name from ColumnNames, so Fee is stored under "FEE" and HighValue under "HIGH".
		/// </summary>
		public decimal? Fee
		{
			get
			{
				return this.GetDecimal(ColumnNames.Fee);
			}
			set
			{
				this.SetDecimal(ColumnNames.Fee, value);
			}
		}

		public decimal? HighValue
		{
			get
			{
				return this.GetDecimal(ColumnNames.HighValue);
			}
			set
			{
				this.SetDecimal(ColumnNames.HighValue, value);
			}
		}

		public int? Id
		{
			get
			{
				return this.GetInt(ColumnNames.Id);
			}
			set
			{
				this.SetInt(ColumnNames.Id, value);
			}
		}

		public string LocationCode
		{
			get
			{
				return this.GetString(ColumnNames.LocationCode);
			}
			set
			{
				this.SetString(ColumnNames.LocationCode, value);
			}
		}

		public decimal? LowValue
		{
			get
			{
				return this.GetDecimal(ColumnNames.LowValue);
			}
			set
			{
				this.SetDecimal(ColumnNames.LowValue, value);
			}
		}

		public int? Type
		{
			get
			{
				return this.GetInt(ColumnNames.Type);
			}
			set
			{
				this.SetInt(ColumnNames.Type, value);
			}
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Returns one WhereClause per entity, so repeated access such as Where.Fee reuses the
		/// parameter that the clause has cached.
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
		
		/// <summary>
		/// Clears the cached clauses before the base flush, so parameters cached in the old clause
		/// objects are not reused against the new query state.
		/// </summary>
		public override void FlushData() 
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		#endregion
		
		#region Get Column Names and Friendly Names
		/// <summary>
		/// Maps a database column name to its friendly name by reading the static property of that
		/// name on ColumnDBNames, so "HIGH" gives "HighValue". GetProperty is case-sensitive, so
		/// "high" or an unknown name returns an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			var thisType = typeof(_DcFee.ColumnDBNames);
			var pi = thisType.GetProperty(colName);
			if(pi == null)
			{
				return string.Empty;
			}

			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Does the reverse of GetColumnFriendlyName by reading ColumnNames, so "HighValue" gives
		/// "HIGH" and an unknown friendly name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			var thisType = typeof(_DcFee.ColumnNames);
			var pi = thisType.GetProperty(colName);
			if(pi == null)
			{
				return string.Empty;
			}
			
			return (string)pi.GetValue(null, null);
		}
		#endregion

		#region Get Code Columns Information
		/// <summary>
		/// Returns the lookup descriptor for a friendly column name from _DcFeeCodes. Only
		/// LocationCode has one; every other name, or CodeColumns being false, gives an empty
		/// dictionary, which callers treat as having no code values.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			var codes = new Dictionary<string, string>();

			if(CodeColumns)
			{
				// The static getter builds a new dictionary on each call, so a caller may change
				// the result without affecting later calls.
				var thisType = typeof(_DcFee._DcFeeCodes);
				var pi = thisType.GetProperty(colName);
				if(pi != null)
				{
					codes = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}	
			return codes;
		}
		#endregion

		#region Generate Table Information
		/// <summary>
		/// Builds column metadata without reading the database. Each Parameters property supplies a
		/// friendly name, and GetColumnDBName turns it into the database name. The DbType, size,
		/// precision and scale come from the parameter definition, so Fee becomes Decimal with
		/// precision 7 and scale 2 and LocationCode becomes String with size 20.
		/// </summary>
		public Table GetTable()
		{
			var columns = new List<Column>();
			// Parameters is protected, but its properties are public static, so GetProperties
			// returns all six. The column order is whatever reflection returns.
			var parameterObjects = typeof(_DcFee.Parameters).GetProperties();
			if(parameterObjects.Length >0)
			{
				for(var index = 0; index < parameterObjects.Length; index++)
				{
					var colName = parameterObjects[index].Name;
					var dbName = GetColumnDBName(colName);
					var parameters = (OleDbParameter)parameterObjects[index].GetValue(null, null);
					var type = parameters.DbType.ToString();
					var size = parameters.Size;
					var precision = parameters.Precision;
					var scale = parameters.Scale;

					var codeVals = GetCodeColumn(colName);

					// Code values stay empty here; GetTableAndCodeValues is the variant that fills
					// them from the lookup.
					var cv = new CodeValues();
					
					var column = new Column(dbName, colName, type, size, precision, scale, codeVals, cv);
					columns.Add(column);
				}
			}
			
			var table = new Table("DcFee", "DCFEE", TalratixDatabase.LIB.ToString(), true, columns);
			return table;
		}

		/// <summary>
		/// Same metadata as GetTable, but each column with a code descriptor also gets its
		/// key/description pairs from the database through GetCodeColumnData. Four connection
		/// strings are passed because the descriptor's "Db" entry can name any of them.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			var columns = new List<Column>();
			var parameterObjects = typeof(_DcFee.Parameters).GetProperties();
			if(parameterObjects.Length >0)
			{
				for(var index = 0; index < parameterObjects.Length; index++)
				{
					var colName = parameterObjects[index].Name;
					var dbName = GetColumnDBName(colName);
					var parameters = (OleDbParameter)parameterObjects[index].GetValue(null, null);
					var type = parameters.DbType.ToString();
					var size = parameters.Size;
					var precision = parameters.Precision;
					var scale = parameters.Scale;
						
					var codeVals = GetCodeColumn(colName);
					// For columns other than LocationCode, codeVals is empty and GetCodeColumnData
					// returns an empty CodeValues without opening a connection.
					var cv = GetCodeColumnData(colName, codeVals, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
						
					var column = new Column(dbName, colName, type, size, precision, scale, codeVals, cv);
					columns.Add(column);
				}
			}
			
			var table = new Table("DcFee", "DCFEE", TalratixDatabase.LIB.ToString(), true, columns);
			return table;
		}

		/// <summary>
		/// Resolves the real code/description pairs for one column. It builds a _DcFeeCodeValues by
		/// reflection with the four connection strings and reads the property that has the same
		/// name as the column. That lookup runs only when CodeColumns is true and the column has a
		/// descriptor.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			var cv = new CodeValues();
			if(CodeColumns)
			{
				if(codes.Count > 0)
				{
					var thisType = typeof(_DcFee);
					// The descriptor class _DcFeeCodes and the values class _DcFeeCodeValues are
					// matched by property name, so a descriptor added for a column needs a
					// property of the same name on _DcFeeCodeValues.
					var codeType = thisType.GetNestedType("_DcFeeCodeValues");

					//Create the CodeValues Class
					var ci = codeType.GetConstructor(new []{typeof(string), typeof(string), typeof(string), typeof(string)}).Invoke(new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS});

					var pi = typeof(_DcFee._DcFeeCodeValues).GetProperty(colName);
					var KeyValues = (Dictionary<object, object>)pi.GetValue(ci, null);

					// An empty lookup result adds nothing, so the column ends up with no code
					// values, just as a column without a descriptor.
					if(KeyValues.Count > 0)
					{
						cv.Add(colName, KeyValues);
					}
				}
			}

			return cv;
		}
		#endregion

		#region DataTable Code Columns
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. It first renames
		/// columns to friendly names, then, if addCodes is true, adds a "&lt;Name&gt;Desc" string
		/// column for each code column and fills it per row from the lookup.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			var description = string.Empty;
			// Renaming must come first, because the later Contains check and the Desc column names
			// use friendly names. A column with no friendly name, such as a computed one, keeps
			// its name.
			for(var column = 0; column < DataTable.Columns.Count; column++)
			{
				description = GetColumnFriendlyName(this.DataTable.Columns[column].ColumnName);
				if(!string.IsNullOrEmpty(description))
				{
					this.DataTable.Columns[column].ColumnName = description;
				}
			}

			if(CodeColumns)
			{
				if(addCodes)
				{
					// When the caller has no table metadata, it is built here with code values,
					// which queries the lookup database.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					var codeList = new List<CodeValues>();
					for(var column = 0; column < seletedTable.Columns.Count; column++)
					{
						var col = seletedTable.Columns[column];
						var hasCodeValues = false;
						
						// Add Code Columns if needed
						if(col.CodeValues.Codes.Count > 0)
						{
							// A Desc column is added only if the result set actually contains the
							// source column, so a query that selected a subset of columns gets
							// descriptions only for what it returned.
							if(DataTable.Columns.Contains(seletedTable.Columns[column].FriendlyName))
							{
								hasCodeValues = false;
								// If every code maps to itself, a description column would repeat
								// the code, so it is skipped. For example, {"A":"A"} adds nothing,
								// but {"MAIN":"Main Library"} adds LocationCodeDesc.
								foreach(var cc in col.CodeValues.Codes)
								{
									if(!cc.Key.Equals(cc.Value))
									{
										hasCodeValues = true;
										break;
									}
								}
								
								if(hasCodeValues)
								{
									var codeColumn = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									DataTable.Columns.Add(codeColumn);
									
									var cvStack = new CodeValues();
									// The entry is keyed by the Desc column name so the row pass
									// can find it from the column header alone.
									cvStack.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									codeList.Add(cvStack);
								}
							}
						}
					}

					// Go through rows and update the code values
					
					if(codeList.Count > 0)
					{
						for(var row = 0; row < DataTable.Rows.Count; row++)
						{
							var dr = DataTable.Rows[row];
							var colDesc = string.Empty;
							// The row pass scans every column and acts only on those ending in
							// "Desc" that have a matching codeList entry, compared
							// case-insensitively. A column that merely ends in "Desc" without an
							// entry is left alone.
							for(var col = 0; col < DataTable.Columns.Count; col++)
							{
								colDesc = DataTable.Columns[col].ColumnName;
								
								if(colDesc.EndsWith("Desc"))
								{
									var cv = codeList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if(cv != null)
									{
										// Removes the four characters of "Desc" to recover the
										// source column, so "LocationCodeDesc" gives
										// "LocationCode".
										var codeCol = colDesc.Remove((colDesc.Length - 4));
										try
										{
											// The cast fails for DBNull or a non-string value, and
											// the indexer fails for a code missing from the
											// lookup. Either failure lands in the catch, which
											// copies the raw code so the description cell is never
											// left empty for a row with a code.
											var rowValue = (string)dr[codeCol];
											dr[colDesc] = cv.Codes[rowValue];
										}
										catch
										{
											dr[colDesc] = dr[codeCol];
										}
									}
								}
							}
						}
					}
				}
			}

			return DataTable.Rows.Count;
		}
		#endregion

		#region Create INSERT
		/// <summary>
		/// Builds the OleDb insert with positional "?" markers. OleDb binds by order, not by name,
		/// so parameters must be added in the same order as the column list FEE, HIGH, ID,
		/// LOCATION, LOW, TYPE.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			var cmd = new OleDbCommand();
			var sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(FEE, HIGH, ID, LOCATION, LOW, TYPE)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = sb.ToString();

			// Each Parameters getter returns a new OleDbParameter, so these definitions are never
			// shared between commands. SourceColumn names the DataTable column by its database
			// name, and the Current version supplies the new row values.
			var parameter = new OleDbParameter();

			parameter = cmd.Parameters.Add(Parameters.Fee);
			parameter.SourceColumn = ColumnNames.Fee;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.HighValue);
			parameter.SourceColumn = ColumnNames.HighValue;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.LowValue);
			parameter.SourceColumn = ColumnNames.LowValue;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Type);
			parameter.SourceColumn = ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;

			return cmd;		
		}
		#endregion
		
		#region Create UPDATE
		/// <summary>
		/// Sets all six columns from the row's Current values and finds the row by ID from its
		/// Original version. If a row's ID was changed, the update targets the stored row under its
		/// old key and writes the new ID.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			var cmd = new OleDbCommand();
			var sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("FEE = ?,");
			sb.AppendLine("HIGH = ?,");
			sb.AppendLine("ID = ?,");
			sb.AppendLine("LOCATION = ?,");
			sb.AppendLine("LOW = ?,");
			sb.AppendLine("TYPE = ?");
			sb.AppendLine("Where");
			sb.AppendLine("ID = ?");
			cmd.CommandText = sb.ToString();

			var parameter = new OleDbParameter();
			
			parameter = cmd.Parameters.Add(Parameters.Fee);
			parameter.SourceColumn = ColumnNames.Fee;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.HighValue);
			parameter.SourceColumn = ColumnNames.HighValue;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.LowValue);
			parameter.SourceColumn = ColumnNames.LowValue;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Type);
			parameter.SourceColumn = ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;

			// Id is added a second time for the WHERE marker. This works because the Parameters.Id
			// getter returns a new object each time rather than the instance already in the
			// collection.
			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
	
			return cmd;
		}
		#endregion
		
		#region Create DELETE
		/// <summary>
		/// The key is bound from the Original version because a deleted DataRow has no Current
		/// version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			var cmd = new OleDbCommand();
			var sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ID = ?");
			cmd.CommandText = sb.ToString();

			var parameter = new OleDbParameter();

			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Create INSERT ORACLE
		protected override OracleCommand CreateInsertCommandO()
		{
			var cmd = new OracleCommand();
			var sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(FEE, HIGH, ID, LOCATION, LOW, TYPE)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5, :6)");
			
			cmd.CommandText = sb.ToString();

			// The array only keeps a reference to each added parameter while it is configured; the
			// command's own collection is what executes.
			OracleParameter[] parameters = new OracleParameter[6];

			parameters[0] = cmd.Parameters.Add(ParametersOracle.Fee);
			parameters[0].SourceColumn = ColumnNames.Fee;
			parameters[0].SourceVersion = DataRowVersion.Current;

			parameters[1] = cmd.Parameters.Add(ParametersOracle.HighValue);
			parameters[1].SourceColumn = ColumnNames.HighValue;
			parameters[1].SourceVersion = DataRowVersion.Current;

			parameters[2] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[2].SourceColumn = ColumnNames.Id;
			parameters[2].SourceVersion = DataRowVersion.Current;

			parameters[3] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameters[3].SourceColumn = ColumnNames.LocationCode;
			parameters[3].SourceVersion = DataRowVersion.Current;

			parameters[4] = cmd.Parameters.Add(ParametersOracle.LowValue);
			parameters[4].SourceColumn = ColumnNames.LowValue;
			parameters[4].SourceVersion = DataRowVersion.Current;

			parameters[5] = cmd.Parameters.Add(ParametersOracle.Type);
			parameters[5].SourceColumn = ColumnNames.Type;
			parameters[5].SourceVersion = DataRowVersion.Current;

			return cmd;		
		}
		#endregion
		
		#region Create UPDATE ORACLE
		/// <summary>
		/// Oracle update matching the OleDb one: markers :1 to :6 take Current values, and :7 takes
		/// the Original ID for the WHERE, with Id added twice as separate parameter objects.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			var cmd = new OracleCommand();
			var sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("FEE = :1,");
			sb.AppendLine("HIGH = :2,");
			sb.AppendLine("ID = :3,");
			sb.AppendLine("LOCATION = :4,");
			sb.AppendLine("LOW = :5,");
			sb.AppendLine("TYPE = :6");
			sb.AppendLine("Where");
			sb.AppendLine("ID = :7");
			cmd.CommandText = sb.ToString();

			OracleParameter[] parameters = new OracleParameter[7];
			
			parameters[0] = cmd.Parameters.Add(ParametersOracle.Fee);
			parameters[0].SourceColumn = ColumnNames.Fee;
			parameters[0].SourceVersion = DataRowVersion.Current;

			parameters[1] = cmd.Parameters.Add(ParametersOracle.HighValue);
			parameters[1].SourceColumn = ColumnNames.HighValue;
			parameters[1].SourceVersion = DataRowVersion.Current;

			parameters[2] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[2].SourceColumn = ColumnNames.Id;
			parameters[2].SourceVersion = DataRowVersion.Current;

			parameters[3] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameters[3].SourceColumn = ColumnNames.LocationCode;
			parameters[3].SourceVersion = DataRowVersion.Current;

			parameters[4] = cmd.Parameters.Add(ParametersOracle.LowValue);
			parameters[4].SourceColumn = ColumnNames.LowValue;
			parameters[4].SourceVersion = DataRowVersion.Current;

			parameters[5] = cmd.Parameters.Add(ParametersOracle.Type);
			parameters[5].SourceColumn = ColumnNames.Type;
			parameters[5].SourceVersion = DataRowVersion.Current;

			parameters[6] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[6].SourceColumn = ColumnNames.Id;
			parameters[6].SourceVersion = DataRowVersion.Original;
	
			return cmd;
		}
		#endregion
		
		#region Create DELETE ORACLE
		/// <summary>
		/// Oracle delete, binding ID from the Original row version for the same reason as the OleDb
		/// delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			var cmd = new OracleCommand();
			var sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ID = :1");
			cmd.CommandText = sb.ToString();

			OracleParameter[] parameters = new OracleParameter[1];

			parameters[0] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[0].SourceColumn = ColumnNames.Id;
			parameters[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Typed entry point for WHERE conditions. Each column property calls its tear-off once and
		/// caches the result, so reading Where.Fee twice registers one Fee condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter Fee
			{
				get
				{
					if(fee == null)
					{
						fee = TearOff.Fee;
					}
					return fee;
				}
			}
			
			public WhereParameter HighValue
			{
				get
				{
					if(highValue == null)
					{
						highValue = TearOff.HighValue;
					}
					return highValue;
				}
			}
			
			public WhereParameter Id
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}
			
			public WhereParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					return locationCode;
				}
			}
			
			public WhereParameter LowValue
			{
				get
				{
					if(lowValue == null)
					{
						lowValue = TearOff.LowValue;
					}
					return lowValue;
				}
			}
			
			public WhereParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}

			/// <summary>
			/// The tear-off is also public. Reading TearOff.Fee directly registers a new condition
			/// on every read, which allows the same column to be filtered twice, for example a low
			/// and a high bound.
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

			/// <summary>
			/// Each property creates a WhereParameter and adds it to the owning entity's Query
			/// before returning it, so merely reading a property changes the query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereParameter Fee
				{
					get
					{
						// A connection string containing "CONNECT_DATA=" (an Oracle connect
						// descriptor) selects the Oracle parameter definition, and anything else
						// selects OleDb. The check is case-sensitive and runs on each read, so it
						// follows the connection string that is current at that moment.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter where = new WhereParameter(ColumnNames.Fee, ParametersOracle.Fee);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
						else
						{
							WhereParameter where = new WhereParameter(ColumnNames.Fee, Parameters.Fee);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}
				
				public WhereParameter HighValue
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter where = new WhereParameter(ColumnNames.HighValue, ParametersOracle.HighValue);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
						else
						{
							WhereParameter where = new WhereParameter(ColumnNames.HighValue, Parameters.HighValue);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}
				
				public WhereParameter Id
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter where = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
						else
						{
							WhereParameter where = new WhereParameter(ColumnNames.Id, Parameters.Id);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}
				
				public WhereParameter LocationCode
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter where = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
						else
						{
							WhereParameter where = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}
				
				public WhereParameter LowValue
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter where = new WhereParameter(ColumnNames.LowValue, ParametersOracle.LowValue);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
						else
						{
							WhereParameter where = new WhereParameter(ColumnNames.LowValue, Parameters.LowValue);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}
				
				public WhereParameter Type
				{
					get
					{
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							WhereParameter where = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
						else
						{
							WhereParameter where = new WhereParameter(ColumnNames.Type, Parameters.Type);
							whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}
			}
				
			private WhereParameter fee;
			private WhereParameter highValue;
			private WhereParameter id;
			private WhereParameter locationCode;
			private WhereParameter lowValue;
			private WhereParameter type;
		
			private WhereParameterTearOff tearOff;
			private DataEntity entity;
		}
		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause: per-column properties cache the parameter from the tear-off, and
		/// the tear-off registers a new AggregateParameter on the entity's Query on each read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter Fee
			{
				get
				{
					if(fee == null)
					{
						fee = TearOff.Fee;
					}
					return fee;
				}
			}
			
			public AggregateParameter HighValue
			{
				get
				{
					if(highValue == null)
					{
						highValue = TearOff.HighValue;
					}
					return highValue;
				}
			}
			
			public AggregateParameter Id
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}
			
			public AggregateParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					return locationCode;
				}
			}
			
			public AggregateParameter LowValue
			{
				get
				{
					if(lowValue == null)
					{
						lowValue = TearOff.LowValue;
					}
					return lowValue;
				}
			}
			
			public AggregateParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}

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

			/// <summary>
			/// Aggregate parameters carry only the column name, so no provider-specific parameter
			/// definition is needed here.
			/// </summary>
			public class AggregateParameterTearOff
			{
				AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public AggregateParameter Fee
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Fee);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter HighValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.HighValue);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LowValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LowValue);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Type
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			}
				
			private AggregateParameter fee;
			private AggregateParameter highValue;
			private AggregateParameter id;
			private AggregateParameter locationCode;
			private AggregateParameter lowValue;
			private AggregateParameter type;
		
			private AggregateParameterTearOff tearOff;
			private DataEntity entity;
		}
		#endregion
	
		#region Having Clause
		/// <summary>
		/// Same caching and registration scheme as AggregateClause, registering HavingParameters on
		/// the entity's Query.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Fee
			{
				get
				{
					if(fee == null)
					{
						fee = TearOff.Fee;
					}
					return fee;
				}
			}
			
			public HavingParameter HighValue
			{
				get
				{
					if(highValue == null)
					{
						highValue = TearOff.HighValue;
					}
					return highValue;
				}
			}
			
			public HavingParameter Id
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}
			
			public HavingParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					return locationCode;
				}
			}
			
			public HavingParameter LowValue
			{
				get
				{
					if(lowValue == null)
					{
						lowValue = TearOff.LowValue;
					}
					return lowValue;
				}
			}
			
			public HavingParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}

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

			/// <summary>
			/// Each read of a tear-off property adds a new HavingParameter, so only the cached
			/// properties on HavingClause avoid duplicates.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter Fee
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Fee);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter HighValue
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.HighValue);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter Id
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter LocationCode
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter LowValue
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.LowValue);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter Type
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			}
				
			private HavingParameter fee;
			private HavingParameter highValue;
			private HavingParameter id;
			private HavingParameter locationCode;
			private HavingParameter lowValue;
			private HavingParameter type;
		
			private HavingParameterTearOff tearOff;
			private DataEntity entity;
		}
		#endregion
	
		#region ColumnNames
		/// <summary>
		/// Maps each friendly property name to its database column, for example HighValue to
		/// "HIGH". GetColumnDBName reads this class by reflection, so property names must match the
		/// entity's property names exactly.
		/// </summary>
		public class ColumnNames
		{
			public static string Fee
			{
				get
				{
					return "FEE";
				}
			}
			
			public static string HighValue
			{
				get
				{
					return "HIGH";
				}
			}
			
			public static string Id
			{
				get
				{
					return "ID";
				}
			}
			
			public static string LocationCode
			{
				get
				{
					return "LOCATION";
				}
			}
			
			public static string LowValue
			{
				get
				{
					return "LOW";
				}
			}
			
			public static string Type
			{
				get
				{
					return "TYPE";
				}
			}
		}
		#endregion
		
		#region ColumnDBNames
		/// <summary>
		/// The reverse map, with properties named by database column and values giving friendly
		/// names. GetColumnFriendlyName reads it by reflection, so a column added to ColumnNames
		/// needs a matching entry here.
		/// </summary>
		public class ColumnDBNames
		{
			public static string FEE
			{
				get
				{
					return "Fee";
				}
			}
			
			public static string HIGH
			{
				get
				{
					return "HighValue";
				}
			}
			
			public static string ID
			{
				get
				{
					return "Id";
				}
			}
			
			public static string LOCATION
			{
				get
				{
					return "LocationCode";
				}
			}
			
			public static string LOW
			{
				get
				{
					return "LowValue";
				}
			}
			
			public static string TYPE
			{
				get
				{
					return "Type";
				}
			}
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Defines the OleDb type of each column. GetTable and GetTableAndCodeValues also enumerate
		/// these properties to decide which columns exist, so a property here becomes a metadata
		/// column.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Fee
			{
				get
				{
					// Precision 7 with scale 2 allows at most five digits before the decimal
					// point, so the largest value is 99999.99. HighValue and LowValue use the same
					// limits.
					OleDbParameter p = new OleDbParameter("@FEE", OleDbType.Decimal);
					p.Precision = 7;
					p.Scale = 2;
					return p;
				}
			}
			
			public static OleDbParameter HighValue
			{
				get
				{
					OleDbParameter p = new OleDbParameter("@HIGH", OleDbType.Decimal);
					p.Precision = 7;
					p.Scale = 2;
					return p;
				}
			}
			
			public static OleDbParameter Id
			{
				get
				{
					OleDbParameter p = new OleDbParameter("@ID", OleDbType.Integer);					
					return p;
				}
			}
			
			public static OleDbParameter LocationCode
			{
				get
				{
					// Size 20 limits LocationCode to 20 characters and is reported as the column
					// size in the table metadata.
					OleDbParameter p = new OleDbParameter("@LOCATION", OleDbType.VarWChar, 20);					
					return p;
				}
			}
			
			public static OleDbParameter LowValue
			{
				get
				{
					OleDbParameter p = new OleDbParameter("@LOW", OleDbType.Decimal);
					p.Precision = 7;
					p.Scale = 2;
					return p;
				}
			}
			
			public static OleDbParameter Type
			{
				get
				{
					OleDbParameter p = new OleDbParameter("@TYPE", OleDbType.Integer);					
					return p;
				}
			}

		}
		#endregion
	
		#region ParametersOracle
		/// <summary>
		/// The Oracle definitions, matching Parameters in precision, scale and size. They are
		/// chosen by the where tear-off and used by the Oracle command builders.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Fee
			{
				get
				{
					OracleParameter p = new OracleParameter("@FEE", OracleDbType.Decimal);
					p.Precision = 7;
					p.Scale = 2;
					return p;
				}
			}
			
			public static OracleParameter HighValue
			{
				get
				{
					OracleParameter p = new OracleParameter("@HIGH", OracleDbType.Decimal);
					p.Precision = 7;
					p.Scale = 2;
					return p;
				}
			}
			
			public static OracleParameter Id
			{
				get
				{
					OracleParameter p = new OracleParameter("@ID", OracleDbType.Int32);					
					return p;
				}
			}
			
			public static OracleParameter LocationCode
			{
				get
				{
					OracleParameter p = new OracleParameter("@LOCATION", OracleDbType.NVarchar2, 20);					
					return p;
				}
			}
			
			public static OracleParameter LowValue
			{
				get
				{
					OracleParameter p = new OracleParameter("@LOW", OracleDbType.Decimal);
					p.Precision = 7;
					p.Scale = 2;
					return p;
				}
			}
			
			public static OracleParameter Type
			{
				get
				{
					OracleParameter p = new OracleParameter("@TYPE", OracleDbType.Int32);					
					return p;
				}
			}

		}
		#endregion

		
		#region _DcFeeCodes
		/// <summary>
		/// Describes where a code column's descriptions come from. The "Db" entry names the
		/// connection, and "ColumnDb" and "ColumnDescDb" are the key and description columns read
		/// by _DcFeeCodeValues. Only the table-level names of the LibraryLocations entries are
		/// shown for friendly use.
		/// </summary>
		public class _DcFeeCodes
		{
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					return new Dictionary<string, string>{ { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" } };
				}
			}
		}
		#endregion

		#region _DcFeeCodeValues
		/// <summary>
		/// Loads code/description pairs per column and keeps them on the instance.
		/// GetCodeColumnData creates it through the four-string constructor and reads the property
		/// named after the column.
		/// </summary>
		public class _DcFeeCodeValues : DataEntityCodes
		{
			public _DcFeeCodeValues()
			{
				db = string.Empty;
			}
			
			public _DcFeeCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
				
			/// <summary>
			/// Queries on first access with the LOCAL connection string and the key and description
			/// columns taken from the _DcFeeCodes descriptor. It then returns the cached
			/// dictionary, so the result is only cached if the lookup returns non-null.
			/// </summary>
			public Dictionary<object, object> LocationCode
			{
				get
				{
					if(locationCodeValues == null)
					{
						_DcFee_CodesLookup lookup = new _DcFee_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = lookup.GetLookup(this.GetConnectString("LOCAL"), _DcFee._DcFeeCodes.LocationCode["ColumnDb"], _DcFee._DcFeeCodes.LocationCode["ColumnDescDb"]);
					}
					
					return locationCodeValues;
				}
            }
				
			private string db = string.Empty;
		
			private Dictionary<object, object> locationCodeValues;
		}
		#endregion
	}
}
