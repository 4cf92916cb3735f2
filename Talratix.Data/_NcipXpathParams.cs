/*
 * Maps rows of the NCIP_XPATH_PARAMS table onto five typed properties of a DataEntity base, and
 * builds OleDb and Oracle insert, update and delete commands whose positional parameters are bound
 * to DataTable columns through SourceColumn. Query filters are built through lazily created Where,
 * Aggregate and Having clause objects, whose tear-offs register new parameters on the entity's
 * Query. Reflection over the nested name classes converts between database column names and
 * property names, describes the table as Table and Column metadata, and lets SetCodeColumns rename
 * loaded DataTable columns and append description columns. The cached clause objects are the
 * shared state here, and FlushData clears them.
 */
namespace Talratix.Data
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.Common;
	using System.Collections.Generic;
	using Talratix.Data.Core;
	using Oracle.ManagedDataAccess.Client;
	using System.Linq;
	using System.Text;
	using System.Reflection;

	public abstract class _NcipXpathParams : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Sets the table metadata the base class works from: NXP_ID is named both as the unique id
		/// column and as the NCIP_SYSTAB column. CodeColumns starts false, which makes
		/// GetCodeColumn, GetCodeColumnData and the code part of SetCodeColumns do nothing until it
		/// is set true.
		/// </summary>
		public  _NcipXpathParams()
		{
			Table = "NCIP_XPATH_PARAMS";
			IsView = false;
			DatabaseValue = TalratixDatabase.CAT;
			CodeColumns = false;
			UniqueIdColumn = "NXP_ID";
			SystabTable = "NCIP_SYSTAB";
			SystabColumn = "NXP_ID";
		}

		#region Properties

		/// <summary>
		/// Each property passes the database column name from ColumnNames to the base Get/Set
		/// helpers. Nothing else in this class holds the value.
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
		
		public string Param
		{
			get
			{
				return base.GetString(ColumnNames.Param);
			}
			set
			{
				base.SetString(ColumnNames.Param, value);
			}
		}
		
		public int? ParamGroup
		{
			get
			{
				return base.GetInt(ColumnNames.ParamGroup);
			}
			set
			{
				base.SetInt(ColumnNames.ParamGroup, value);
			}
		}
		
		public int? ParamType
		{
			get
			{
				return base.GetInt(ColumnNames.ParamType);
			}
			set
			{
				base.SetInt(ColumnNames.ParamType, value);
			}
		}
		
		public int? XPathId
		{
			get
			{
				return base.GetInt(ColumnNames.XPathId);
			}
			set
			{
				base.SetInt(ColumnNames.XPathId, value);
			}
		}
		
		#region Where Clause
		/// <summary>
		/// Cached so that repeated uses of Where hand back the same clause object and its cached
		/// parameters. FlushData resets it to null.
		/// </summary>
		private _NcipXpathParams.WhereClause whereClause;
		/// <summary>
		/// Built on first access with this entity as owner. Later calls return the same instance
		/// until FlushData runs.
		/// </summary>
		public _NcipXpathParams.WhereClause Where
		{
			get
			{
				if (whereClause == null)
					whereClause = new _NcipXpathParams.WhereClause(this);

				return whereClause;
			}
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Cached per entity the same way as whereClause and cleared by FlushData.
		/// </summary>
		private _NcipXpathParams.AggregateClause aggregateClause;
		public _NcipXpathParams.AggregateClause Aggregate
		{
			get
			{
				if (aggregateClause == null)
					aggregateClause = new _NcipXpathParams.AggregateClause(this);

				return aggregateClause;
			}
		}

		#endregion
		
		#region Having Clause
		/// <summary>
		/// Cached per entity the same way as whereClause and cleared by FlushData.
		/// </summary>
		private _NcipXpathParams.HavingClause havingClause;

		public _NcipXpathParams.HavingClause Having
		{
			get
			{
				if (havingClause == null)
					havingClause = new _NcipXpathParams.HavingClause(this);

				return havingClause;
			}
		}
		#endregion
		
		/// <summary>
		/// Drops the three cached clause objects before the base flush. The next Where, Aggregate
		/// or Having access then builds fresh clauses, so each column's parameters are created and
		/// registered on the Query again instead of reusing stale ones.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		#endregion
		
		/// <summary>
		/// Maps a database column name to its property name by reading the same-named static
		/// property of ColumnDBNames, for example "NXP_PARAM_GROUP" gives "ParamGroup". The lookup
		/// is case-sensitive, and any unknown name gives an empty string rather than null.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propertyInfo = typeof(ColumnDBNames).GetProperty(colName);

			if (propertyInfo == null)
				return string.Empty;

			return (string)propertyInfo.GetValue(null, null);
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName, using ColumnNames: "XPathId" gives "NXP_XPATH_ID". An
		/// unknown or wrongly cased name returns an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propertyInfo = typeof(ColumnNames).GetProperty(colName);

			if (propertyInfo == null)
				return string.Empty;

			return (string)propertyInfo.GetValue(null, null);
		}

		/// <summary>
		/// Always returns a dictionary, empty when CodeColumns is false or no match is found.
		/// _NcipXpathParamsCodes declares no properties, so the reflection lookup finds nothing
		/// here and every column gets an empty dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();

			if (this.CodeColumns == true)
			{
				PropertyInfo propertyInfo = typeof(_NcipXpathParamsCodes).GetProperty(colName);

				if (propertyInfo != null)
					codes = (Dictionary<string, string>)propertyInfo.GetValue(null, null);
			}

			return codes;
		}

		/// <summary>
		/// Builds column metadata without touching the database. Each public property of Parameters
		/// becomes one Column, whose type, size, precision and scale are read from a fresh
		/// OleDbParameter. The code values are left empty.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();

			PropertyInfo[] parameters = typeof(Parameters).GetProperties();

			if (parameters.Length > 0)
			{
				for (int i = 0; i < parameters.Length; i++)
				{
					string colName = parameters[i].Name;
					// An empty string comes back if a Parameters property has no matching
					// ColumnNames entry, so both classes must list the same property names.
					string dbColName = this.GetColumnDBName(colName);
					
					// The getter is static, so it is invoked with a null target. Each call
					// constructs a new parameter, for example Param gives DbType String with Size
					// 254, while the integer columns give Int32 with Size 0.
					OleDbParameter oleParameter = (OleDbParameter)parameters[i].GetValue(null, null);
					string type = oleParameter.DbType.ToString();
					int length = oleParameter.Size;
					int precision = oleParameter.Precision;
					int scale = oleParameter.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					CodeValues codeValues = new CodeValues();

					Column col = new Column(dbColName, colName, type, length, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}

			Table tab = new Table("NcipXpathParams", "NCIP_XPATH_PARAMS", TalratixDatabase.CAT.ToString(), false, columns);
			return tab;
		}


		/// <summary>
		/// Same walk as GetTable, but each Column also carries the code values GetCodeColumnData
		/// loads with the four connection strings. SetCodeColumns calls it when it is given no
		/// table.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();

			PropertyInfo[] parameters = typeof(Parameters).GetProperties();

			if (parameters.Length > 0)
			{
				for (int i = 0; i < parameters.Length; i++)
				{
					string colName = parameters[i].Name;
					string dbColName = this.GetColumnDBName(colName);

					OleDbParameter oleParameter = (OleDbParameter)parameters[i].GetValue(null, null);
					string type = oleParameter.DbType.ToString();
					int length = oleParameter.Size;
					int precision = oleParameter.Precision;
					int scale = oleParameter.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column col = new Column(dbColName, colName, type, length, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}

			Table tab = new Table("NcipXpathParams", "NCIP_XPATH_PARAMS", TalratixDatabase.CAT.ToString(), false, columns);
			return tab;
		}

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and codes is non-empty. Only then
		/// does it construct the nested _NcipXpathParamsCodeValues through its four-string
		/// constructor and read the property named colName as a Dictionary&lt;object, object&gt;.
		/// An empty result adds nothing.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();

			if (this.CodeColumns == true)
			{
				if (codes.Count > 0)
				{
					Type entityType = typeof(_NcipXpathParams);
					// GetNestedType looks the class up by its simple name. A null here, or a
					// missing colName property at the GetProperty call below, would make the
					// following call throw a NullReferenceException.
					Type type = entityType.GetNestedType("_NcipXpathParamsCodeValues");

					object[] parameters = new object[4] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] types = new Type[4] { typeof(string), typeof(string), typeof(string), typeof(string) };

					object instance = type.GetConstructor(types).Invoke(parameters);

					PropertyInfo propertyInfo = typeof(_NcipXpathParamsCodeValues).GetProperty(colName);
					Dictionary<object, object> dictionary = (Dictionary<object, object>)propertyInfo.GetValue(instance, null);

					if (dictionary.Count > 0)
					{
						codeValues.Add(colName, dictionary);
					}
				}
			}

			return codeValues;
		}

		/// <summary>
		/// Returns the number of rows in DataTable. Column renaming always happens first, and
		/// description columns are added only when CodeColumns and addCodes are both true. Renaming
		/// must come first, because the code step matches columns by their friendly names.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colName = string.Empty;
			// Renames each loaded column from its database name to its property name, for example
			// NXP_PARAM_TYPE becomes ParamType. Columns with no ColumnDBNames entry, such as ones
			// already renamed, keep their names.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				colName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

				if (string.IsNullOrEmpty(colName) == false)
				{
					this.DataTable.Columns[i].ColumnName = colName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// Builds full metadata with code values only when the caller did not pass a
					// table.
					if (seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<CodeValues> codeValues = new List<CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						bool setColumn = false;

						// Only columns that have codes and are present in the DataTable under
						// their friendly name are considered.
						if (column.CodeValues.Codes.Count > 0)
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								setColumn = false;
								// A description column is worth adding only if at least one code
								// maps to a different text. For example {"1":"1","2":"2"} adds
								// nothing, while {"1":"Text"} adds one.
								foreach (KeyValuePair<string, string> kv in column.CodeValues.Codes)
								{
									if (kv.Key.Equals(kv.Value) == false)
									{
										setColumn = true;
										break;
									}
								}

								if (setColumn)
								{
									// The description column is named by appending "Desc", for
									// example ParamType gives ParamTypeDesc. The fill loop below
									// relies on that suffix to find its source column.
									DataColumn dc = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(dc);

									CodeValues cv = new CodeValues();
									cv.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
									codeValues.Add(cv);
								}
							}
						}
					}

					if (codeValues.Count > 0)
					{
						string dbColName = string.Empty;
						string colDesc = string.Empty;
						string val = string.Empty;

						// Visits every cell of every row. Only columns whose names end in "Desc"
						// and have a matching CodeValues entry are filled, so a real column that
						// happens to end in "Desc" and has no entry is left alone.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow dr = this.DataTable.Rows[i];

							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;

								if (colDesc.EndsWith("Desc"))
								{
									// The match ignores case, because it upper-cases both the
									// CodeColumn and the column name before comparing them.
									CodeValues codeValue = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

									if (codeValue != null)
									{
										// Strips the four-character "Desc" suffix to get the
										// source column: ParamTypeDesc with length 13 gives
										// ParamType.
										dbColName = colDesc.Remove(colDesc.Length - 4);

										// The cast to string throws for non-string or DBNull
										// cells, and the indexer throws for a code missing from
										// the dictionary. In either case the catch copies the raw
										// source value into the description column.
										try
										{
											val = (string)dr[dbColName];
											dr[colDesc] = codeValue.Codes[val];
										}
										catch
										{
											dr[colDesc] = dr[dbColName];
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

		/// <summary>
		/// OleDb binds "?" placeholders by position, so the five Parameters.Add calls must stay in
		/// the same order as the column list in the SQL text.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(NXP_ID, NXP_PARAM, NXP_PARAM_GROUP, NXP_PARAM_TYPE, NXP_XPATH_ID)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?, ?, ?, ?)");
			cmd.CommandText = sql.ToString();
			
			OleDbParameter param = null;

			// SourceColumn ties each parameter to a DataTable column by its database name, and
			// Current takes the row's edited value when an adapter runs the command.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Param);
			param.SourceColumn = ColumnNames.Param;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ParamGroup);
			param.SourceColumn = ColumnNames.ParamGroup;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ParamType);
			param.SourceColumn = ColumnNames.ParamType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.XPathId);
			param.SourceColumn = ColumnNames.XPathId;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// The SET list rewrites all five columns, including NXP_ID, and the WHERE uses a sixth
		/// positional parameter. The Add order must match these six placeholders.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("NXP_ID = ?,");
			sql.AppendLine("NXP_PARAM = ?,");
			sql.AppendLine("NXP_PARAM_GROUP = ?,");
			sql.AppendLine("NXP_PARAM_TYPE = ?,");
			sql.AppendLine("NXP_XPATH_ID = ?");
			sql.AppendLine("Where");
			sql.AppendLine("NXP_ID = ?");
			cmd.CommandText = sql.ToString();
			
			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Param);
			param.SourceColumn = ColumnNames.Param;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ParamGroup);
			param.SourceColumn = ColumnNames.ParamGroup;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ParamType);
			param.SourceColumn = ColumnNames.ParamType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.XPathId);
			param.SourceColumn = ColumnNames.XPathId;
			param.SourceVersion = DataRowVersion.Current;
			// The key in the WHERE uses the Original row version, so the row is found by the id it
			// was loaded with even when Id was changed in memory.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// A deleted DataRow has no Current version, so the key is read from Original.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("NXP_ID = ?");
			cmd.CommandText = sql.ToString();
			
			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Oracle placeholders are numbered :1 to :5, and the parameters are added in that order to
		/// match. OracleCommand binds by position unless BindByName is set.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(NXP_ID, NXP_PARAM, NXP_PARAM_GROUP, NXP_PARAM_TYPE, NXP_XPATH_ID)");
			sql.AppendLine("Values");
			sql.AppendLine("(:1, :2, :3, :4, :5)");
			cmd.CommandText = sql.ToString();
			
			// The array only keeps a handle on each added parameter. The command's Parameters
			// collection is what actually gets sent.
			OracleParameter[] param = new OracleParameter[5];

			param[0] = cmd.Parameters.Add(ParametersOracle.Id);
			param[0].SourceColumn = ColumnNames.Id;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmd.Parameters.Add(ParametersOracle.Param);
			param[1].SourceColumn = ColumnNames.Param;
			param[1].SourceVersion = DataRowVersion.Current;
			param[2] = cmd.Parameters.Add(ParametersOracle.ParamGroup);
			param[2].SourceColumn = ColumnNames.ParamGroup;
			param[2].SourceVersion = DataRowVersion.Current;
			param[3] = cmd.Parameters.Add(ParametersOracle.ParamType);
			param[3].SourceColumn = ColumnNames.ParamType;
			param[3].SourceVersion = DataRowVersion.Current;
			param[4] = cmd.Parameters.Add(ParametersOracle.XPathId);
			param[4].SourceColumn = ColumnNames.XPathId;
			param[4].SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Six placeholders: :1 to :5 take the new values and :6 locates the row by its original
		/// NXP_ID.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("NXP_ID = :1,");
			sql.AppendLine("NXP_PARAM = :2,");
			sql.AppendLine("NXP_PARAM_GROUP = :3,");
			sql.AppendLine("NXP_PARAM_TYPE = :4,");
			sql.AppendLine("NXP_XPATH_ID = :5");
			sql.AppendLine("Where");
			sql.AppendLine("NXP_ID = :6");
			cmd.CommandText = sql.ToString();
			
			OracleParameter[] param = new OracleParameter[6];

			param[0] = cmd.Parameters.Add(ParametersOracle.Id);
			param[0].SourceColumn = ColumnNames.Id;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmd.Parameters.Add(ParametersOracle.Param);
			param[1].SourceColumn = ColumnNames.Param;
			param[1].SourceVersion = DataRowVersion.Current;
			param[2] = cmd.Parameters.Add(ParametersOracle.ParamGroup);
			param[2].SourceColumn = ColumnNames.ParamGroup;
			param[2].SourceVersion = DataRowVersion.Current;
			param[3] = cmd.Parameters.Add(ParametersOracle.ParamType);
			param[3].SourceColumn = ColumnNames.ParamType;
			param[3].SourceVersion = DataRowVersion.Current;
			param[4] = cmd.Parameters.Add(ParametersOracle.XPathId);
			param[4].SourceColumn = ColumnNames.XPathId;
			param[4].SourceVersion = DataRowVersion.Current;
			// Original version, so an updated Id still finds the row as it was loaded.
			param[5] = cmd.Parameters.Add(ParametersOracle.Id);
			param[5].SourceColumn = ColumnNames.Id;
			param[5].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Uses a single placeholder :1 for the key, taken from the Original row version as in the
		/// OleDb delete command.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("NXP_ID = :1");
			cmd.CommandText = sql.ToString();
			
			OracleParameter[] param = new OracleParameter[1];

			param[0] = cmd.Parameters.Add(ParametersOracle.Id);
			param[0].SourceColumn = ColumnNames.Id;
			param[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		/// <summary>
		/// Gives one WhereParameter per column. Each one is fetched through TearOff on first access
		/// and then cached, so reading Where.Id twice registers only one condition on the Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			private Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.WhereParameter Id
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

			public Talratix.Data.Core.WhereParameter Param
			{
				get 
				{ 
					if(param == null)
					{
						param = TearOff.Param;					
					}
					return param; 
				}
			}

			public Talratix.Data.Core.WhereParameter ParamGroup
			{
				get 
				{ 
					if(paramGroup == null)
					{
						paramGroup = TearOff.ParamGroup;					
					}
					return paramGroup; 
				}
			}

			public Talratix.Data.Core.WhereParameter ParamType
			{
				get 
				{ 
					if(paramType == null)
					{
						paramType = TearOff.ParamType;					
					}
					return paramType; 
				}
			}

			public Talratix.Data.Core.WhereParameter XPathId
			{
				get 
				{ 
					if(xPathId == null)
					{
						xPathId = TearOff.XPathId;					
					}
					return xPathId; 
				}
			}

			private Talratix.Data.Core.WhereParameter id = null;
			private Talratix.Data.Core.WhereParameter param = null;
			private Talratix.Data.Core.WhereParameter paramGroup = null;
			private Talratix.Data.Core.WhereParameter paramType = null;
			private Talratix.Data.Core.WhereParameter xPathId = null;
	
			/// <summary>
			/// Created once per WhereClause. Reading its properties directly bypasses the caching
			/// above and adds a new parameter on every access.
			/// </summary>
			public _NcipXpathParams.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _NcipXpathParams.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
	
			private _NcipXpathParams.WhereClause.WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Every getter builds a new WhereParameter, adds it to the owning entity's Query and
			/// returns it. WhereClause caches the result.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_NcipXpathParams.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public _NcipXpathParams.WhereClause whereClause;
			
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						WhereParameter param = null;

						// A connection string that contains "CONNECT_DATA=" is taken as an Oracle
						// connection and gets OracleParameter typing. Any other string gets
						// OleDbParameter typing. The same test is repeated in each getter below.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") == true)
						{
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						}
						else
						{
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						}

						// Registration happens inside the getter, so merely reading the property
						// adds a condition to the query.
						whereClause.entity.Query.AddWhereParameter(param);
						return param;

					}
				}

				public Talratix.Data.Core.WhereParameter Param
				{
					get
					{
						WhereParameter param = null;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") == true)
						{
							param = new WhereParameter(ColumnNames.Param, ParametersOracle.Param);
						}
						else
						{
							param = new WhereParameter(ColumnNames.Param, Parameters.Param);
						}

						whereClause.entity.Query.AddWhereParameter(param);
						return param;

					}
				}

				public Talratix.Data.Core.WhereParameter ParamGroup
				{
					get
					{
						WhereParameter param = null;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") == true)
						{
							param = new WhereParameter(ColumnNames.ParamGroup, ParametersOracle.ParamGroup);
						}
						else
						{
							param = new WhereParameter(ColumnNames.ParamGroup, Parameters.ParamGroup);
						}

						whereClause.entity.Query.AddWhereParameter(param);
						return param;

					}
				}

				public Talratix.Data.Core.WhereParameter ParamType
				{
					get
					{
						WhereParameter param = null;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") == true)
						{
							param = new WhereParameter(ColumnNames.ParamType, ParametersOracle.ParamType);
						}
						else
						{
							param = new WhereParameter(ColumnNames.ParamType, Parameters.ParamType);
						}

						whereClause.entity.Query.AddWhereParameter(param);
						return param;

					}
				}

				public Talratix.Data.Core.WhereParameter XPathId
				{
					get
					{
						WhereParameter param = null;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") == true)
						{
							param = new WhereParameter(ColumnNames.XPathId, ParametersOracle.XPathId);
						}
						else
						{
							param = new WhereParameter(ColumnNames.XPathId, Parameters.XPathId);
						}

						whereClause.entity.Query.AddWhereParameter(param);
						return param;

					}
				}

			}
		}
		
		/// <summary>
		/// Works the same way as WhereClause, but yields AggregateParameters. These are cached per
		/// column until FlushData replaces the clause.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			private Talratix.Data.Core.DataEntity entity;

			public Talratix.Data.Core.AggregateParameter Id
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
			
			public Talratix.Data.Core.AggregateParameter Param
			{
				get
				{
					if(param == null)
					{
						param = TearOff.Param;					
					}
					return param;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter ParamGroup
			{
				get
				{
					if(paramGroup == null)
					{
						paramGroup = TearOff.ParamGroup;					
					}
					return paramGroup;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter ParamType
			{
				get
				{
					if(paramType == null)
					{
						paramType = TearOff.ParamType;					
					}
					return paramType;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter XPathId
			{
				get
				{
					if(xPathId == null)
					{
						xPathId = TearOff.XPathId;					
					}
					return xPathId;
				}
			}
			
			private Talratix.Data.Core.AggregateParameter id = null;
			private Talratix.Data.Core.AggregateParameter param = null;
			private Talratix.Data.Core.AggregateParameter paramGroup = null;
			private Talratix.Data.Core.AggregateParameter paramType = null;
			private Talratix.Data.Core.AggregateParameter xPathId = null;
			
			public _NcipXpathParams.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _NcipXpathParams.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			private _NcipXpathParams.AggregateClause.AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Every getter creates an AggregateParameter from the database column name alone and
			/// registers it on the Query. Unlike the Where tear-off, it makes no OleDb or Oracle
			/// choice.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_NcipXpathParams.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				private _NcipXpathParams.AggregateClause aggregateClause;
				
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						// Each read creates and registers a new parameter, and AggregateClause.Id
						// is what keeps that to once.
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;						
					}
				}

				public Talratix.Data.Core.AggregateParameter Param
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Param);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;						
					}
				}

				public Talratix.Data.Core.AggregateParameter ParamGroup
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ParamGroup);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;						
					}
				}

				public Talratix.Data.Core.AggregateParameter ParamType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ParamType);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;						
					}
				}

				public Talratix.Data.Core.AggregateParameter XPathId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.XPathId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;						
					}
				}
			}
		}
		
		/// <summary>
		/// Works the same way as WhereClause, but yields HavingParameters, cached per column until
		/// FlushData.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			private Talratix.Data.Core.DataEntity entity;

			public Talratix.Data.Core.HavingParameter Id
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
			
			public Talratix.Data.Core.HavingParameter Param
			{
				get
				{
					if(param == null)
					{
						param = TearOff.Param;					
					}
					return param;
				}
			}
			
			public Talratix.Data.Core.HavingParameter ParamGroup
			{
				get
				{
					if(paramGroup == null)
					{
						paramGroup = TearOff.ParamGroup;					
					}
					return paramGroup;
				}
			}
			
			public Talratix.Data.Core.HavingParameter ParamType
			{
				get
				{
					if(paramType == null)
					{
						paramType = TearOff.ParamType;					
					}
					return paramType;
				}
			}
			
			public Talratix.Data.Core.HavingParameter XPathId
			{
				get
				{
					if(xPathId == null)
					{
						xPathId = TearOff.XPathId;					
					}
					return xPathId;
				}
			}
			
			private Talratix.Data.Core.HavingParameter id = null;
			private Talratix.Data.Core.HavingParameter param = null;
			private Talratix.Data.Core.HavingParameter paramGroup = null;
			private Talratix.Data.Core.HavingParameter paramType = null;
			private Talratix.Data.Core.HavingParameter xPathId = null;
			
			public _NcipXpathParams.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _NcipXpathParams.HavingClause.HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			private _NcipXpathParams.HavingClause.HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Every getter creates a HavingParameter from the database column name and registers
			/// it with AddHavingParameter on the owning entity's Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(_NcipXpathParams.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				private _NcipXpathParams.HavingClause havingClause;
				
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						// A new parameter is registered on each read, so callers should go through
						// HavingClause to get the cached one.
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;						
					}
				}

				public Talratix.Data.Core.HavingParameter Param
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Param);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;						
					}
				}

				public Talratix.Data.Core.HavingParameter ParamGroup
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ParamGroup);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;						
					}
				}

				public Talratix.Data.Core.HavingParameter ParamType
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ParamType);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;						
					}
				}

				public Talratix.Data.Core.HavingParameter XPathId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.XPathId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;						
					}
				}
			}
		}

		/// <summary>
		/// Maps property names to database column names. GetColumnDBName finds these by reflection,
		/// so each property name must equal the matching entity property name.
		/// </summary>
		public class ColumnNames
		{
			public static string Id { get { return "NXP_ID"; } }
			public static string Param { get { return "NXP_PARAM"; } }
			public static string ParamGroup { get { return "NXP_PARAM_GROUP"; } }
			public static string ParamType { get { return "NXP_PARAM_TYPE"; } }
			public static string XPathId { get { return "NXP_XPATH_ID"; } }
		}
		 
		/// <summary>
		/// Reverse map from database column names to property names, read by reflection in
		/// GetColumnFriendlyName. The property names must match the DataTable column names exactly.
		/// </summary>
		public class ColumnDBNames
		{
			public static string NXP_ID { get { return "Id"; } }
			public static string NXP_PARAM { get { return "Param"; } }
			public static string NXP_PARAM_GROUP { get { return "ParamGroup"; } }
			public static string NXP_PARAM_TYPE { get { return "ParamType"; } }
			public static string NXP_XPATH_ID { get { return "XPathId"; } }
		}


		/// <summary>
		/// Each getter returns a new OleDbParameter, so the commands never share one instance.
		/// GetTable also reads its type and size through reflection over these properties.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id { get { return new OleDbParameter("@NXP_ID", OleDbType.Integer); } }
			public static OleDbParameter Param { get { return new OleDbParameter("@NXP_PARAM", OleDbType.VarWChar, 254); } }
			public static OleDbParameter ParamGroup { get { return new OleDbParameter("@NXP_PARAM_GROUP", OleDbType.Integer); } }
			public static OleDbParameter ParamType { get { return new OleDbParameter("@NXP_PARAM_TYPE", OleDbType.Integer); } }
			public static OleDbParameter XPathId { get { return new OleDbParameter("@NXP_XPATH_ID", OleDbType.Integer); } }
		}

		/// <summary>
		/// Oracle counterparts of Parameters, with the same names, types and the 254 size for
		/// NXP_PARAM. They are used by the Oracle commands and by the Where tear-off when the
		/// connection string contains "CONNECT_DATA=".
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id { get { return new OracleParameter("@NXP_ID", OracleDbType.Int32); } }
			public static OracleParameter Param { get { return new OracleParameter("@NXP_PARAM", OracleDbType.NVarchar2, 254); } }
			public static OracleParameter ParamGroup { get { return new OracleParameter("@NXP_PARAM_GROUP", OracleDbType.Int32); } }
			public static OracleParameter ParamType { get { return new OracleParameter("@NXP_PARAM_TYPE", OracleDbType.Int32); } }
			public static OracleParameter XPathId { get { return new OracleParameter("@NXP_XPATH_ID", OracleDbType.Int32); } }
		}

	
		#region Enums

		/// <summary>
		/// Has no properties, so GetCodeColumn finds no code dictionary for any column of this
		/// table.
		/// </summary>
		public class _NcipXpathParamsCodes
		{
			public _NcipXpathParamsCodes()
			{}
		}


		/// <summary>
		/// GetCodeColumnData constructs this class by reflection, using the four-string
		/// constructor.
		/// </summary>
		public class _NcipXpathParamsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string db = string.Empty;


			public _NcipXpathParamsCodeValues()
			{
				db = string.Empty;

			}

			/// <summary>
			/// Passes the four connection strings on to the inherited DataEntityCodes properties.
			/// The db field is reset to an empty string in both constructors.
			/// </summary>
			public _NcipXpathParamsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

		}

		#endregion
	}
}
