/*
 * Maps the ORD_TYPE table, with columns OT_CODE and OT_DESC exposed as Code and Name, onto the
 * DataEntity base, and supplies the SQL and metadata that base needs. Property access goes through
 * ColumnNames, while ColumnDBNames and Parameters are read by reflection to rename grid columns
 * and to describe the table as Column objects with type and size. The Where, Aggregate and Having
 * clause objects are built lazily, register parameters on the entity's Query when their members
 * are read, and are dropped by FlushData. Insert, update and delete commands exist in two forms,
 * positional OleDb and Oracle, and bind to row values through SourceColumn and SourceVersion.
 * Code-description support runs only when CodeColumns is true, which the constructor sets to
 * false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract class _OrderType : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Sets the base to the ORD_TYPE table in the LIB database as a table rather than a view.
		/// While CodeColumns stays false, GetCodeColumn, GetCodeColumnData and the code part of
		/// SetCodeColumns do nothing.
		/// </summary>
		public _OrderType()
		{
			base.Table = "ORD_TYPE";
			base.IsView = false;
			base.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
		
		/// <summary>
		/// Reads and writes the OT_CODE value through the base accessors, taking the column name
		/// from ColumnNames so the properties and the SQL bindings name the same column.
		/// </summary>
		public string Code
		{
			get
			{
				return base.GetString(ColumnNames.Code);
			}
			
			set
			{
				base.SetString(ColumnNames.Code, value);
			}
		}
		
		public string Name
		{
			get
			{
				return base.GetString(ColumnNames.Name);
			}
			
			set
			{
				base.SetString(ColumnNames.Name, value);
			}
		}
		
		/// <summary>
		/// Created on first read and then reused, so the parameters cached inside it last until
		/// FlushData clears the field.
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
		/// Drops the three clause objects before the base flush, so the next Where, Aggregate or
		/// Having read builds a fresh clause with new parameters.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		
		#region ColumnFriendlyNames
		/// <summary>
		/// Looks up a static property of ColumnDBNames named after the database column, so
		/// "OT_CODE" yields "Code" and "OT_DESC" yields "Name". Any other name, including one
		/// already renamed such as "Code", yields an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);
			
			if(property == null) 
			{
				return string.Empty;
			}
			
			return (string)property.GetValue(null,null);
		}
		
		#endregion
		
		#region ColumnDBNames
		/// <summary>
		/// Reverse lookup through ColumnNames: the property name "Code" yields "OT_CODE". An
		/// unknown name returns an empty string rather than throwing.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
			
			if(property == null)
			{
				return string.Empty;
			}
			
			return (string)property.GetValue(null,null);
		}
		#endregion

		#region CodeColumns
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _OrderTypeCodes has a
		/// static property named colName. That class declares no properties, so every name yields
		/// an empty dictionary here.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();	

			if(base.CodeColumns)
			{
				PropertyInfo property = typeof(_OrderTypeCodes).GetProperty(colName);	

				//Return empty Dictionary if column don't exist
				if(property != null) 
				{
					codes = (Dictionary<string, string>)property.GetValue(null,null);
				}
			}

			return codes;	
		}
		#endregion
		
		#region Table
		/// <summary>
		/// Describes the table with one Column per Parameters property, using each OleDb
		/// parameter's type and size and an empty CodeValues. GetTableAndCodeValues performs the
		/// same walk with code data loaded.
		/// </summary>
		public Table GetTable()
		{			
			List<Column> columns = new List<Column>();
			// Each property getter builds a new OleDbParameter. VarWChar reports DbType String,
			// and Code and Name give sizes 10 and 50, with precision and scale left at 0.
			PropertyInfo[] properties = typeof(Parameters).GetProperties();

			if(properties.Length > 0)
			{			
				for(int i = 0; i < properties.Length; i++)
				{
					string name = properties[i].Name;

					// This holds the database column name from
					// GetColumnDBName.
					string dbName = GetColumnDBName(name);
					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null,null);

					string type = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					
					// This is empty whenever CodeColumns is false, which is the constructor's
					// setting.
					Dictionary<string, string> codes = GetCodeColumn(name);
					CodeValues codeValues = new CodeValues();

					Column column = new Column(dbName, name, type, size, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}

			// The logical name, table name, database name from the enum and false for IsView
			// mirror the constructor's base settings. Keep them in step if either changes.
			Table table = new Table("OrderType", "ORD_TYPE", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;	
		}
		#endregion
		
		#region Table with code values

		/// <summary>
		/// Same as GetTable except that GetCodeColumnData fills each column's CodeValues. The four
		/// connection strings, one per database, are passed through to the code-values object.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{			
			List<Column> columns = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();

			if(properties.Length > 0)
			{			
				for(int i = 0; i < properties.Length; i++)
				{
					string name = properties[i].Name;

					string dbName = GetColumnDBName(name);
					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null,null);

					string type = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					
					Dictionary<string, string> codes = GetCodeColumn(name);
					CodeValues codeValues = GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column column = new Column(dbName, name, type, size, precision, scale, codes, codeValues);
					columns.Add(column);	
				}
			}

			Table table = new Table("OrderType", "ORD_TYPE", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;	
		}
		#endregion

		#region Code Column Data
		/// <summary>
		/// Builds an _OrderTypeCodeValues by reflection with the four connection strings, reads its
		/// property named colName as a Dictionary&lt;object, object&gt;, and wraps that dictionary
		/// under colName only if it has entries. Nothing is created when CodeColumns is false or
		/// codes is empty, so the database side is reached only for columns that declare codes.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();

			if(base.CodeColumns && codes.Count > 0)
			{			
				Type type = typeof(_OrderType);
				// GetNestedType with only a name finds public nested types. The four-string
				// constructor must stay public with exactly this signature; otherwise
				// GetConstructor returns null and Invoke throws.
				Type nestedType = type.GetNestedType("_OrderTypeCodeValues");

				object[] param = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] paramTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
				object codeColumns = nestedType.GetConstructor(paramTypes).Invoke(param); 
				
				// The property must exist on _OrderTypeCodeValues or its base and must return
				// Dictionary<object, object>. If it does not exist, property is null and the next
				// line throws.
				PropertyInfo property = typeof(_OrderTypeCodeValues).GetProperty(colName);
				Dictionary<object, object> codeData = (Dictionary<object, object>)property.GetValue(codeColumns, null);	

				// Only add to Code Values if any data in Dictionary
				if(codeData.Count > 0)
				{
					codeValues.Add(colName, codeData);
				}
			}

			return codeValues;
		}
		#endregion
		
		#region Set Column Names & Add Code Columns to Data Table
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. Columns are first
		/// renamed from database names to friendly names. Then, only when CodeColumns and addCodes
		/// are both true, a string "&lt;name&gt;Desc" column is added for each coded column and
		/// filled from that column's code map. A seletedTable passed in is reused; when it is null,
		/// GetTableAndCodeValues loads it.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			//Set friendly names of columns for display on grid
			string friendlyName = string.Empty;

			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				// Renaming must happen first because the code lookups below find columns by
				// friendly name. A column that is already renamed or has no mapping gets an empty
				// result and keeps its name, so a repeated call leaves the names alone.
				friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);

				if(!string.IsNullOrEmpty(friendlyName))
				{
					base.DataTable.Columns[i].ColumnName = friendlyName;
				}

			}

			//Add descriptive Code columns if requested and table implements codes
			if(base.CodeColumns)
			{
				if(addCodes)
				{
					if(seletedTable == null)
					{					
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); 
					}
					
					List<CodeValues> codeValuesList = new List<CodeValues>();
					
					//Add code description columns
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						bool codesExist = false;
						
						
						// Only columns that carry code values and are present in the table under
						// their friendly name qualify. A column left out of the query is skipped.
						if(column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							codesExist = false;
							
							//Check there is an actual explcit mapping before adding code description column
							foreach(KeyValuePair<string,string> code in column.CodeValues.Codes)
							{
								if(!code.Key.Equals(code.Value))
								{
									codesExist = true;
									break;
								}
							}							
							
							if(codesExist)
							{							
								// The description column is named after the friendly name plus
								// "Desc", for example CodeDesc. The fill loop below strips those
								// four characters to find the source column again.
								DataColumn newCodeColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
								base.DataTable.Columns.Add(newCodeColumn);
								
								CodeValues codeValues = new CodeValues();
								codeValues.Add(column.FriendlyName +  "Desc", column.CodeValues.Codes);
								codeValuesList.Add(codeValues);	
							}
						}
					}						
					

					//Add code description data
					if(codeValuesList.Count > 0)
					{
						string newColumn = string.Empty;
						string colDesc = string.Empty;
						string dataCode = string.Empty;

						// Every row is visited, and every column whose name ends in Desc is
						// matched, ignoring case, against the CodeColumn of the collected entries.
						// Desc columns with no matching entry are left untouched.
						for(int rows = 0; rows < base.DataTable.Rows.Count; rows++)
						{
							DataRow dr = base.DataTable.Rows[rows];

							//Update row data
							for(int columns = 0; columns < base.DataTable.Columns.Count; columns++)
							{
								colDesc = base.DataTable.Columns[columns].ColumnName;
	
								if(colDesc.EndsWith("Desc"))
								{
									CodeValues cv = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
	
									if(cv != null)
									{
										// Removes the four-character suffix, so "CodeDesc" becomes
										// "Code".
										newColumn = colDesc.Remove(colDesc.Length - 4);
	
										// Any failure, such as a DBNull that cannot be cast to
										// string or a code absent from the map, falls back to
										// copying the raw value. For example, with the map X to
										// Express, a row holding X gets Express and a row holding
										// Z gets Z.
										try
										{
											dataCode = (string)dr[newColumn];
											dr[colDesc] = cv.Codes[dataCode];
										}
										catch
										{
											dr[colDesc] = dr[newColumn];
										}
									}
								}
							}				
						}
					}
				} // End addCodes
			} // End CodeColumns

			return base.DataTable.Rows.Count;
		}
		#endregion
				
		#region Insert, Update & Delete SQL
		/// <summary>
		/// OleDb binds ? placeholders by position, so parameters are added in the statement's
		/// column order and the @ names are not matched against the SQL. SourceColumn with the
		/// Current version makes an adapter update take each value from the row being inserted.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + base.Table);
			sb.AppendLine("(OT_CODE, OT_DESC)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?)");
			
			cmd.CommandText = sb.ToString();
			
			OleDbParameter p = null;

			p = cmd.Parameters.Add(_OrderType.Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_OrderType.Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		
		/// <summary>
		/// Code is bound twice: the Current value feeds the SET list and the Original value feeds
		/// the WHERE, so a row whose code was edited is still found by its old code. Each read of
		/// Parameters.Code returns a new OleDbParameter, which lets the same column appear twice in
		/// one collection.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + base.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("OT_CODE = ?,");
			sb.AppendLine("OT_DESC = ?");
			sb.AppendLine("Where");
			sb.AppendLine("OT_CODE = ?");
			
			cmd.CommandText = sb.ToString();
			
			OleDbParameter p = null;
			
			p = cmd.Parameters.Add(_OrderType.Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_OrderType.Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_OrderType.Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		
		/// <summary>
		/// Deletes by the Original code, the value the row held when loaded, because a deleted
		/// DataRow's Current version cannot be read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + base.Table);
			sb.AppendLine("Where");
			sb.AppendLine("OT_CODE = ?");
			
			cmd.CommandText = sb.ToString();

			OleDbParameter p = null;
			
			p = cmd.Parameters.Add(_OrderType.Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Oracle Insert, Update & Delete SQL

		/// <summary>
		/// Oracle form of the insert. :1 and :2 are positional, and ODP.NET binds by position
		/// unless BindByName is set, so the add order must match the statement.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + base.Table);
			sb.AppendLine("(OT_CODE, OT_DESC)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2)");
			
			cmd.CommandText = sb.ToString();
			
			// The array only holds the returned references so their source settings can be
			// assigned; the parameters themselves live in cmd.Parameters.
			OracleParameter[] paramaters = new OracleParameter[2];

			paramaters[0] = cmd.Parameters.Add(ParametersOracle.Code);
			paramaters[0].SourceColumn = ColumnNames.Code;
			paramaters[0].SourceVersion = DataRowVersion.Current;

			paramaters[1] = cmd.Parameters.Add(ParametersOracle.Name);
			paramaters[1].SourceColumn = ColumnNames.Name;
			paramaters[1].SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		
		/// <summary>
		/// Uses the same Current then Original binding as the OleDb update, with :3 taking the
		/// original code for the WHERE.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + base.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("OT_CODE = :1,");
			sb.AppendLine("OT_DESC = :2");
			sb.AppendLine("Where");
			sb.AppendLine("OT_CODE = :3");
			
			cmd.CommandText = sb.ToString();
			
			OracleParameter[] paramaters = new OracleParameter[3];
			
			paramaters[0] = cmd.Parameters.Add(ParametersOracle.Code);
			paramaters[0].SourceColumn = ColumnNames.Code;
			paramaters[0].SourceVersion = DataRowVersion.Current;

			paramaters[1] = cmd.Parameters.Add(ParametersOracle.Name);
			paramaters[1].SourceColumn = ColumnNames.Name;
			paramaters[1].SourceVersion = DataRowVersion.Current;

			paramaters[2] = cmd.Parameters.Add(ParametersOracle.Code);
			paramaters[2].SourceColumn = ColumnNames.Code;
			paramaters[2].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		
		/// <summary>
		/// Deletes by the Original code value, as the OleDb delete does.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + base.Table);
			sb.AppendLine("Where");
			sb.AppendLine("OT_CODE = :1");
			
			cmd.CommandText = sb.ToString();

			OracleParameter[] paramaters = new OracleParameter[1];
			
			paramaters[0] = cmd.Parameters.Add(ParametersOracle.Code);
			paramaters[0].SourceColumn = ColumnNames.Code;
			paramaters[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Gives typed access to filter parameters for Code and Name. The TearOff members create
		/// and register a new WhereParameter on each read, while the Code and Name members here
		/// cache the first one, so repeated reads through them refer to one filter.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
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

			#region WhereParameter TearOff's
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			
				public WhereClause whereClause;

				public WhereParameter Code
				{
					get
					{
						WhereParameter parameter;

						// Check if Oracle parameter otherwise OleDB
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_OrderType.ColumnNames.Code, _OrderType.ParametersOracle.Code);
						}
						else
						{
							parameter = new WhereParameter(_OrderType.ColumnNames.Code, _OrderType.Parameters.Code);
						}

						// Registration happens as a side effect of reading the property, so each
						// read adds one more parameter to the query.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Name
				{
					get
					{
						WhereParameter parameter;

						// Check if Oracle parameter otherwise OleDB
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_OrderType.ColumnNames.Name, _OrderType.ParametersOracle.Name);
						}
						else
						{
							parameter = new WhereParameter(_OrderType.ColumnNames.Name, _OrderType.Parameters.Name);
						}

						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

			}
			
			#endregion
			
			private WhereParameter code;
			/// <summary>
			/// Cached after the first read, so its Oracle or OleDb type is fixed by the connection
			/// string at that time until FlushData discards the clause.
			/// </summary>
			public WhereParameter Code
			{
				get
				{
					if(this.code == null)
						this.code = TearOff.Code;
					
					return code;
				}
			}

			private WhereParameter name;
			public WhereParameter Name
			{
				get
				{
					if(this.name == null)
						this.name = TearOff.Name;
					
					return name;
				}
			}

			private WhereParameterTearOff tearOff;
		}
		
		private WhereClause whereClause;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Follows the same pattern as WhereClause for aggregate columns, with no Oracle branch
		/// because AggregateParameter takes only the column name.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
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

			#region AggregateParameter TearOff's
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				private AggregateClause aggregateClause;

				public AggregateParameter Code
				{
					get
					{
						// Each read adds a new aggregate on OT_CODE to the query. Reading Code
						// through AggregateClause instead reuses the first one.
						AggregateParameter param = new AggregateParameter(_OrderType.ColumnNames.Code);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Name
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_OrderType.ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

			}
			
			#endregion
		
			private AggregateParameter code;
			public AggregateParameter Code
			{
				get
				{
					if(this.code == null)
						this.code = TearOff.Code;
					
					return code;
				}
			}

			private AggregateParameter name;
			public AggregateParameter Name
			{
				get
				{
					if(this.name == null)
						this.name = TearOff.Name;
					
					return name;
				}
			}

			private AggregateParameterTearOff tearOff;
		}
		
		private AggregateClause aggregateClause;
		#endregion

		#region Having Clause
		/// <summary>
		/// Follows the same pattern for HAVING parameters, again keyed only by column name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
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

			#region HavingParameter TearOff's
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				private HavingClause havingClause;

				public HavingParameter Code
				{
					get
					{
						// Each read registers one more HavingParameter on the query. The cached
						// HavingClause.Code returns the first one instead.
						HavingParameter param = new HavingParameter(_OrderType.ColumnNames.Code);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Name
				{
					get
					{
						HavingParameter param = new HavingParameter(_OrderType.ColumnNames.Name);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

			}
			
			#endregion
		
			private HavingParameter code;
			public HavingParameter Code
			{
				get
				{
					if(this.code == null)
						this.code = TearOff.Code;
					
					return code;
				}
			}

			private HavingParameter name;
			public HavingParameter Name
			{
				get
				{
					if(this.name == null)
						this.name = TearOff.Name;
					
					return name;
				}
			}

			private HavingParameterTearOff tearOff;
		}
		
		private HavingClause havingClause;
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Maps property names to database column names for the accessors, the SQL parameter
		/// bindings and GetColumnDBName.
		/// </summary>
		public class ColumnNames
		{
			public static string Code
			{
				get { return "OT_CODE"; }
			}

			public static string Name
			{
				get { return "OT_DESC"; }
			}

		}
		#endregion
			
		#region ColumnDBNames
		/// <summary>
		/// Maps database column names to property names. GetColumnFriendlyName reads it to rename
		/// DataTable columns for display.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OT_CODE
			{
				get { return "Code"; }
			}

			public static string OT_DESC
			{
				get { return "Name"; }
			}

		}
		#endregion
			
		#region Paramaters
		/// <summary>
		/// Each getter returns a fresh OleDb parameter. Its size, 10 for the code and 50 for the
		/// name, is also what GetTable reports for the column.
		/// </summary>
		protected class Parameters
		{		
				        
			public static OleDbParameter Code
			{
				get
				{
					OleDbParameter param = new OleDbParameter("@OT_CODE", OleDbType.VarWChar, 10);
					return param;
				}
			}
					        
			public static OleDbParameter Name
			{
				get
				{
					OleDbParameter param = new OleDbParameter("@OT_DESC", OleDbType.VarWChar, 50);
					return param;
				}
			}
		}
		#endregion
		
		#region Oracle Paramaters
		/// <summary>
		/// Oracle counterparts with the same names and sizes. The @ names do not appear in the :n
		/// statements.
		/// </summary>
		protected class ParametersOracle
		{		
				        
			public static OracleParameter Code
			{
				get
				{
					OracleParameter param = new OracleParameter("@OT_CODE", OracleDbType.NVarchar2, 10);
					return param;
				}
			}
					        
			public static OracleParameter Name
			{
				get
				{
					OracleParameter param = new OracleParameter("@OT_DESC", OracleDbType.NVarchar2, 50);
					return param;
				}
			}
		}
		#endregion
		
		#region Code Columns

		#region Field Codes
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds nothing for any column. A static
		/// Dictionary&lt;string, string&gt; property named after a column would give that column
		/// codes.
		/// </summary>
		public class _OrderTypeCodes
		{
		}
		#endregion

		#region Available Codes Data
		/// <summary>
		/// Carries the four connection strings into the DataEntityCodes base. GetCodeColumnData
		/// creates this class through the four-string constructor and reads a column-named property
		/// from it.
		/// </summary>
		public class _OrderTypeCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string db = string.Empty;

			public _OrderTypeCodeValues()
			{
				db = string.Empty;
			}			

			public _OrderTypeCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				
				base.ConnectStringCAT = connectionStringCAT; 
				base.ConnectStringLIB = connectionStringLIB; 
				base.ConnectStringLOCAL = connectionStringLOCAL; 
				base.ConnectStringSTATS = connectionStringSTATS;
			}			
		}
		#endregion
		
		#endregion
	}
}
