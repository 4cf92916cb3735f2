/*
 * Maps the OPEN_OPAC_PARAMS table, with its two string columns OOP_KEY and OOP_VALUE, onto the
 * DataEntity base. It exposes typed Key and Value accessors and lazily built Where, Aggregate and
 * Having helpers that register parameters on the entity's Query. It also builds OleDb and Oracle
 * insert, update and delete commands bound to DataTable source columns. Reflection over the nested
 * ColumnNames, ColumnDBNames and Parameters classes drives the table description methods, and
 * SetCodeColumns renames loaded columns to friendly names and can add "Desc" columns. FlushData
 * drops the cached clause objects so the next access builds new ones.
 */
#region Using directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Data.OleDb;
using System.Text;
using Oracle.ManagedDataAccess.Client;

using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
	public abstract class _OpenOpacParams : DataEntity
	{
		#region WhereClause
		
		/// <summary>
		/// Builds and caches one WhereParameter per column. The first read of Key or Value goes
		/// through TearOff, which adds the parameter to the entity's Query. Later reads return the
		/// cached parameter without adding another, so Where.Key can be read many times while only
		/// one condition is registered.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The tear-off is created once per clause. Each direct read of TearOff.Key or
			/// TearOff.Value creates and registers a new parameter, unlike the cached Key and Value
			/// properties of the clause.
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

			public WhereParameter Key
			{
				get 
				{ 
					if(this.key == null)
					{
						this.key = TearOff.Key;
					}
					
					return key; 
				}
			}

			public WhereParameter Value
			{
				get 
				{ 
					if(this.value == null)
					{
						this.value = TearOff.Value;
					}
					
					return value; 
				}
			}

			private DataEntity entity;
			private WhereParameter key;
			private WhereParameter value;
			private WhereParameterTearOff tearOff;

			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter Key
				{
					get
					{
						WhereParameter parameter;
						// A connection string containing "CONNECT_DATA=" selects the Oracle
						// parameter template; any other string selects the OleDb one. Both use the
						// same column name.
						if(!whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_OpenOpacParams.ColumnNames.Key, _OpenOpacParams.Parameters.Key);
						}
						else
						{
							parameter = new WhereParameter(_OpenOpacParams.ColumnNames.Key, _OpenOpacParams.ParametersOracle.Key);
						}
						
						// Registration happens inside the getter, so simply reading this property
						// adds a where condition to the query.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Value
				{
					get
					{
						WhereParameter parameter;
						if(!whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_OpenOpacParams.ColumnNames.Value, _OpenOpacParams.Parameters.Value);
						}
						else
						{
							parameter = new WhereParameter(_OpenOpacParams.ColumnNames.Value, _OpenOpacParams.ParametersOracle.Value);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// This is the back reference through which the owning entity, and from it the
				/// Query, is reached.
				/// </summary>
				public _OpenOpacParams.WhereClause whereClause;
			}

		}
		#endregion

		#region AggregateClause

		/// <summary>
		/// Follows the same lazy caching as WhereClause. Aggregate parameters are built from the
		/// column name alone, so there is no choice between OleDb and Oracle here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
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

			public AggregateParameter Key
			{
				get 
				{ 
					if(this.key == null)
					{
						this.key = TearOff.Key;
					}
					
					return key; 
				}
			}

			public AggregateParameter Value
			{
				get 
				{ 
					if(this.value == null)
					{
						this.value = TearOff.Value;
					}
					
					return value; 
				}
			}

			private DataEntity entity;
			private AggregateParameter key;
			private AggregateParameter value;
			private AggregateParameterTearOff tearOff;

			/// <summary>
			/// Each read of Key or Value here creates and adds a new AggregateParameter. Only the
			/// enclosing clause caches the result.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter Key
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_OpenOpacParams.ColumnNames.Key);    
						aggregateClause.entity.Query.AddAggregateParameter(parameter);    
						return parameter;
					}
				}

				public AggregateParameter Value
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_OpenOpacParams.ColumnNames.Value);    
						aggregateClause.entity.Query.AddAggregateParameter(parameter);    
						return parameter;
					}
				}

				private _OpenOpacParams.AggregateClause aggregateClause;
			}

		}
		#endregion

		#region HavingClause

		/// <summary>
		/// Follows the same lazy caching as the other clauses. Having parameters are built from the
		/// column name alone and added through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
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

			public HavingParameter Key
			{
				get 
				{ 
					if(this.key == null)
					{
						this.key = TearOff.Key;
					}
					
					return key; 
				}
			}

			public HavingParameter Value
			{
				get 
				{ 
					if(this.value == null)
					{
						this.value = TearOff.Value;
					}
					
					return value; 
				}
			}

			private DataEntity entity;
			private HavingParameter key;
			private HavingParameter value;
			private HavingParameterTearOff tearOff;

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter Key
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_OpenOpacParams.ColumnNames.Key);    
						havingClause.entity.Query.AddHavingParameter(parameter);    
						return parameter;
					}
				}

				public HavingParameter Value
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_OpenOpacParams.ColumnNames.Value);    
						havingClause.entity.Query.AddHavingParameter(parameter);    
						return parameter;
					}
				}

				private _OpenOpacParams.HavingClause havingClause;
			}

		}
		#endregion

		/// <summary>
		/// These fields are created on first access through Where, Aggregate and Having, and
		/// FlushData sets them back to null.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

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
		/// Sets the table metadata for the base class. With CodeColumns false, GetCodeColumn and
		/// GetCodeColumnData return empty results, and SetCodeColumns only renames columns.
		/// </summary>
		public _OpenOpacParams()
		{
			base.Table = "OPEN_OPAC_PARAMS";
			base.IsView = false;
			base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
		
		/// <summary>
		/// Reads and writes the OOP_KEY column of the current row through the base string
		/// accessors.
		/// </summary>
		public string Key
		{
			get
			{
				return base.GetString(ColumnNames.Key);
			}
			
			set
			{
				base.SetString(ColumnNames.Key, value);
			}
		}
		
		/// <summary>
		/// Reads and writes the OOP_VALUE column of the current row through the base string
		/// accessors.
		/// </summary>
		public string Value
		{
			get
			{
				return base.GetString(ColumnNames.Value);
			}
			
			set
			{
				base.SetString(ColumnNames.Value, value);
			}
		}
		
		/// <summary>
		/// The clauses are cleared before the base flush. Without this, a cached Where.Key would be
		/// handed out again without being added to the query that is current after the flush.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;	
			havingClause = null;

			base.FlushData();
		}
		
		#region Column Functions
		/// <summary>
		/// Maps a database column name to its friendly property name through ColumnDBNames. For
		/// example, "OOP_VALUE" gives "Value". GetProperty is case-sensitive, so "oop_value" or any
		/// unknown name gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);
			if (property == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)property.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// Does the reverse mapping through ColumnNames. For example, "Key" gives "OOP_KEY", and an
		/// unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
			if (property == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)property.GetValue(null, null);
			}
		}

		/// <summary>
		/// Returns a new empty dictionary when CodeColumns is false or when _OpenOpacParamsCodes
		/// has no static property named colName. Otherwise it returns the dictionary that the
		/// property provides.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> dic = new Dictionary<string, string>();
			if (CodeColumns)
			{
				PropertyInfo property = typeof(_OpenOpacParamsCodes).GetProperty(colName);
				if (property != null)
				{
					dic = (Dictionary<string, string>)property.GetValue(null, null);
				}				
			}
			return dic;
		}
		
		/// <summary>
		/// Describes the table by reflecting over the properties of Parameters, so every property
		/// added there becomes a column. Each column gets an empty CodeValues, so no database
		/// lookups are made.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] pInfos = typeof(Parameters).GetProperties();
			if (pInfos.Length > 0)
			{
				for (int i = 0; i < pInfos.Length; i++)
				{
					string colName = pInfos[i].Name;
					// This yields the database name, for example "Key" gives "OOP_KEY".
					string dbName = this.GetColumnDBName(colName);
					// Each call to GetValue runs the property getter, which constructs a new
					// OleDbParameter. For the VarWChar templates this gives DbType String, Size
					// 254, and precision and scale of 0.
					OleDbParameter param = (OleDbParameter)pInfos[i].GetValue(null, null);
					string dataType = param.DbType.ToString();
					int length = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					CodeValues codeValues = new CodeValues();
					Column col = new Column(dbName, colName, dataType, length, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpenOpacParams", "OPEN_OPAC_PARAMS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Builds the same description as GetTable, but fills each column's CodeValues through
		/// GetCodeColumnData, passing along the four connection strings.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] pInfos = typeof(Parameters).GetProperties();
			if (pInfos.Length > 0)
			{
				for (int i = 0; i < pInfos.Length; i++)
				{
					string colName = pInfos[i].Name;
					string dbName = this.GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)pInfos[i].GetValue(null, null);
					string dataType = param.DbType.ToString();
					int length = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(dbName, colName, dataType, length, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpenOpacParams", "OPEN_OPAC_PARAMS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and codes is not empty. Otherwise
		/// it creates _OpenOpacParamsCodeValues through its four-string constructor, reads the
		/// property named colName as a Dictionary&lt;object, object&gt;, and stores that dictionary
		/// under colName when it has entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValue = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				Type type = typeof(_OpenOpacParams);
				Type typeCodesValues = type.GetNestedType("_OpenOpacParamsCodeValues");
				object[] parameters = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] constructParams = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)}; 
				object objCodes = typeCodesValues.GetConstructor(constructParams).Invoke(parameters);
				PropertyInfo propertyCodes = typeof(_OpenOpacParamsCodeValues).GetProperty(colName);
				Dictionary<object, object> dictCodes = (Dictionary<object, object>)propertyCodes.GetValue(objCodes, null);
				if (dictCodes.Count > 0)
				{
					codeValue.Add(colName, dictCodes);
				}
			}
			return codeValue;
		}
		#endregion

		#region CodeColumns Functions
		/// <summary>
		/// Works in three steps. First it renames loaded columns to friendly names. Then, when
		/// CodeColumns and addCodes are both set, it adds a "Desc" string column for each coded
		/// column whose codes carry descriptions. Finally it fills those columns row by row. It
		/// returns the row count in every case.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string colName = string.Empty;
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// For example, "OOP_KEY" becomes "Key", and names without a mapping stay
				// unchanged. This must happen first, because the Contains check below looks up
				// columns by FriendlyName.
				colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(colName))
				{
					this.DataTable.Columns[i].ColumnName = colName;
				}
			}
			if (CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						// A caller can pass an existing table description to skip the code
						// lookups. When null is passed, one is built here from the connection
						// strings.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> listTempDesc = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						if (col.CodeValues.Codes.Count > 0)
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								bool hasDescriptions = false;
								// A column whose codes all map to their own text gets no Desc
								// column, because the description would only repeat the code.
								foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
								{
									if (!code.Key.Equals(code.Value))
									{
										hasDescriptions = true;
										break;
									}
								}
								if (hasDescriptions)
								{
									DataColumn dataCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									DataTable.Columns.Add(dataCol);		

									CodeValues codeVal = new CodeValues();
									codeVal.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									listTempDesc.Add(codeVal);
								}
							}
						}
					}
					if (listTempDesc.Count > 0)
					{
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow dr = this.DataTable.Rows[i];
							string colDbName = string.Empty;
							string colCode = string.Empty;
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colName = this.DataTable.Columns[j].ColumnName;
								if (colName.EndsWith("Desc"))
								{
									// The names are compared in upper case, so the match ignores
									// case. A column that only happens to end in "Desc" but has no
									// recorded entry is left untouched.
									CodeValues codeVal = listTempDesc.Find(delegate(CodeValues c) 
										{ 
											return c.CodeColumn.ToUpper().Equals(colName.ToUpper()); 
									});
									if (codeVal != null)
									{
										// Removing the four characters of "Desc" gives the source
										// column. For example, "KeyDesc" gives "Key".
										colDbName = colName.Remove(colName.Length - 4);
										// If the cell is DBNull or not a string, the cast fails.
										// If the code is missing from the dictionary, the lookup
										// throws. In either case the raw value is copied into the
										// Desc column instead.
										try
										{
											colCode = (string)dr[colDbName];
											dr[colName] = codeVal.Codes[colCode];
										}
										catch
										{
											dr[colName] = dr[colDbName];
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
			
	#region Insert Command
		/// <summary>
		/// The "?" placeholders are positional in OleDb, so the parameters are added in the same
		/// order as the column list. Both values are read from the Current version of the row.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder sbCmd = new StringBuilder();
			sbCmd.AppendLine("Insert Into " + Table);
			sbCmd.AppendLine("(OOP_KEY, OOP_VALUE)");
			sbCmd.AppendLine("Values");
			sbCmd.AppendLine("(?, ?)");
			
			cmd.CommandText = sbCmd.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(_OpenOpacParams.Parameters.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_OpenOpacParams.Parameters.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// The third placeholder binds the Key with its Original version, so the WHERE clause finds
		/// the row by its key as it was before the edit. This lets an update change OOP_KEY itself.
		/// Each read of Parameters.Key builds a new parameter, so the same template can be added
		/// twice.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder sbCmd = new StringBuilder();
			sbCmd.AppendLine("Update " + Table);
			sbCmd.AppendLine("Set ");
			sbCmd.AppendLine("OOP_KEY = ?,");
			sbCmd.AppendLine("OOP_VALUE = ?");
			sbCmd.AppendLine("Where");
			sbCmd.AppendLine("OOP_KEY = ?");
			
			cmd.CommandText = sbCmd.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_OpenOpacParams.Parameters.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_OpenOpacParams.Parameters.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_OpenOpacParams.Parameters.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// The key is bound with its Original version, because a deleted DataRow throws when its
		/// Current version is read.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder sbCmd = new StringBuilder();
			sbCmd.AppendLine("Delete From " + Table);
			sbCmd.AppendLine("Where");
			sbCmd.AppendLine("OOP_KEY = ?");
			
			cmd.CommandText = sbCmd.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(_OpenOpacParams.Parameters.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Mirrors the OleDb insert using Oracle's ":1, :2" placeholders. Binding still follows the
		/// order in which the parameters are added, not the "@" names they carry.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sbCmd = new StringBuilder();
			sbCmd.AppendLine("Insert Into " + Table);
			sbCmd.AppendLine("(OOP_KEY, OOP_VALUE)");
			sbCmd.AppendLine("Values");
			sbCmd.AppendLine("(:1, :2)");
			
			cmd.CommandText = sbCmd.ToString();

			OracleParameter param = new OracleParameter();
			param = cmd.Parameters.Add(_OpenOpacParams.ParametersOracle.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_OpenOpacParams.ParametersOracle.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Follows the same pattern as the OleDb update. ":3" receives the Original key, so a row
		/// whose key was edited is still matched.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sbCmd = new StringBuilder();
			sbCmd.AppendLine("Update " + Table);
			sbCmd.AppendLine("Set ");
			sbCmd.AppendLine("OOP_KEY = :1,");
			sbCmd.AppendLine("OOP_VALUE = :2");
			sbCmd.AppendLine("Where");
			sbCmd.AppendLine("OOP_KEY = :3");
			
			cmd.CommandText = sbCmd.ToString();
			
			OracleParameter param = null;
			param = cmd.Parameters.Add(_OpenOpacParams.ParametersOracle.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_OpenOpacParams.ParametersOracle.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_OpenOpacParams.ParametersOracle.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes by the Original key, for the same reason as the OleDb delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sbCmd = new StringBuilder();
			sbCmd.AppendLine("Delete From " + Table);
			sbCmd.AppendLine("Where");
			sbCmd.AppendLine("OOP_KEY = :1");
			
			cmd.CommandText = sbCmd.ToString();

			OracleParameter param = new OracleParameter();
			param = cmd.Parameters.Add(_OpenOpacParams.ParametersOracle.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		
		#region Const Properties
		/// <summary>
		/// Maps friendly property names to database columns. GetColumnDBName looks these up by
		/// property name, so renaming a property changes which name it resolves.
		/// </summary>
		public class ColumnNames
		{
			public static string Key
			{
				get { return "OOP_KEY"; }
			}

			public static string Value
			{
				get { return "OOP_VALUE"; }
			}
		}
		
		/// <summary>
		/// Does the reverse mapping. The property names must match the database column names
		/// exactly, because SetCodeColumns renames columns through GetColumnFriendlyName.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OOP_KEY
			{
				get { return "Key"; }
			}

			public static string OOP_VALUE
			{
				get { return "Value"; }
			}
		}
		
		/// <summary>
		/// Each read returns a new VarWChar parameter of size 254. These properties also define
		/// which columns GetTable and GetTableAndCodeValues describe.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Key
			{
				get
				{
					return new OleDbParameter("@OOP_KEY", OleDbType.VarWChar, 254);
				}
			}

			public static OleDbParameter Value
			{
				get
				{
					return new OleDbParameter("@OOP_VALUE", OleDbType.VarWChar, 254);
				}
			}
		}

		/// <summary>
		/// Provides the Oracle counterparts as NVarchar2 parameters of size 254. They are used when
		/// the connection string contains "CONNECT_DATA=".
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Key
			{
				get
				{
					return new OracleParameter("@OOP_KEY", OracleDbType.NVarchar2, 254);
				}
			}

			public static OracleParameter Value
			{
				get
				{
					return new OracleParameter("@OOP_VALUE", OracleDbType.NVarchar2, 254);
				}
			}
		}

		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code list for any column of this
		/// table.
		/// </summary>
		public class _OpenOpacParamsCodes
		{
			public _OpenOpacParamsCodes()
			{
			}
		}

		/// <summary>
		/// GetCodeColumnData creates this class by reflection through the four-string constructor,
		/// so that signature has to stay unchanged. The constructor passes the connection strings
		/// on to the inherited ConnectString properties.
		/// </summary>
		public class _OpenOpacParamsCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			public _OpenOpacParamsCodeValues()
			{
				this.db = string.Empty;
			}

			public _OpenOpacParamsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
