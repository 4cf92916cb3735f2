/*
 * Maps the ORD_GROUP table in the LIB database to an entity with six columns, and builds both OLE
 * DB and Oracle insert, update and delete commands for it. Each column is reached through three
 * names: the property name, the DB column name in ColumnNames, and the reverse map in
 * ColumnDBNames. The reflection helpers use these maps to describe the table as Column objects and
 * to rename loaded DataTable columns to property names. The nested Where, Aggregate and Having
 * clause classes add per-column parameters to the entity's Query. They pick OLE DB or Oracle
 * parameter objects from the connection string.
 */
namespace Talratix.Data
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.Common;
	using System.Collections.Generic;
	using System.Text;
	using Talratix.Data.Core;
	using Oracle.ManagedDataAccess;
	using Oracle.ManagedDataAccess.Client;

	/// <summary>
	/// Base Class _OrderGroup.
	/// </summary>
	public abstract class _OrderGroup : DataEntity
	{
		/// <summary>
		/// Table is the name the command generators splice into their SQL text. CodeColumns false
		/// turns off every code-lookup branch in GetCodeColumn, GetCodeColumnData and
		/// SetCodeColumns. So for this entity SetCodeColumns only renames columns.
		/// </summary>
		public _OrderGroup()
		{
			this.Table = "ORD_GROUP";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
		}

		/// <summary>
		/// Each column property stores its value under the DB column name from ColumnNames, not
		/// under the property name. For example, Name reads and writes the OG_DESCRIPTION field.
		/// </summary>
		public System.DateTime? Datetime
		{
			get { return this.GetDateTime(_OrderGroup.ColumnNames.Datetime); }
			set { this.SetDateTime(_OrderGroup.ColumnNames.Datetime, value); }
		}

		public System.String Name
		{
			get { return this.GetString(_OrderGroup.ColumnNames.Name); }
			set { this.SetString(_OrderGroup.ColumnNames.Name, value); }
		}

		public System.String Code
		{
			get { return this.GetString(_OrderGroup.ColumnNames.Code); }
			set { this.SetString(_OrderGroup.ColumnNames.Code, value); }
		}

		public System.String Key
		{
			get { return this.GetString(_OrderGroup.ColumnNames.Key); }
			set { this.SetString(_OrderGroup.ColumnNames.Key, value); }
		}

		public System.String User
		{
			get { return this.GetString(_OrderGroup.ColumnNames.User); }
			set { this.SetString(_OrderGroup.ColumnNames.User, value); }
		}

		public System.String Summary
		{
			get { return this.GetString(_OrderGroup.ColumnNames.Summary); }
			set { this.SetString(_OrderGroup.ColumnNames.Summary, value); }
		}

		/// <summary>
		/// The three clause objects are created on first access and then reused. Each one caches
		/// the parameters it has already registered with the Query, until FlushData drops them.
		/// </summary>
		private WhereClause whereClause;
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
		
		private AggregateClause aggregateClause;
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
		
		private HavingClause havingClause;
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
		/// Dropping the clause objects before the base flush means the next Where, Aggregate or
		/// Having access builds new clause objects with empty caches. They then register fresh
		/// parameters instead of handing back ones tied to the earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}

		#region GetColumns

		/// <summary>
		/// Maps a DB column name to its property name by looking up a static property of that name
		/// on ColumnDBNames. For example, "OG_GROUP_NO" gives "Code". An unknown name gives an
		/// empty string rather than null or an exception.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			Type type = typeof(_OrderGroup.ColumnDBNames);
			// GetProperty(string) matches case-sensitively, so "og_group_no" is not found and
			// yields an empty string.
			System.Reflection.PropertyInfo propInfo = type.GetProperty(colName);
			if (propInfo == null)
			{
				return string.Empty;
			}

			string value = (string)propInfo.GetValue(null, null);
			return value;
		}

		/// <summary>
		/// The reverse of GetColumnFriendlyName: reads ColumnNames, so "Code" gives "OG_GROUP_NO",
		/// and an unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			Type type = typeof(_OrderGroup.ColumnNames);
			System.Reflection.PropertyInfo propInfo = type.GetProperty(colName);
			if (propInfo == null)
			{
				return string.Empty;
			}

			string value = (string)propInfo.GetValue(null, null);
			return value;
		}

		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _OrderGroupCodes has a
		/// matching static property. _OrderGroupCodes declares no properties, so the lookup finds
		/// nothing and the result is empty even when the flag is set.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				Type type = typeof(_OrderGroup._OrderGroupCodes);
				System.Reflection.PropertyInfo propInfo = type.GetProperty(colName);
				if (propInfo != null)
				{
					codes = (Dictionary<string, string>)propInfo.GetValue(null, null);
				} 
			}

			return codes;
		}

		/// <summary>
		/// Describes the table without touching the database. It walks the public properties of
		/// Parameters and creates one Column for each. It relies on each Parameters property having
		/// the same name as a ColumnNames property; otherwise dbName would come back empty.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// GetProperties() returns public static properties too, which is what picks up the six
			// parameter getters. Reflection does not promise an order, so callers should not rely
			// on column order.
			System.Reflection.PropertyInfo[] propInfos = typeof(_OrderGroup.Parameters).GetProperties();
			if (propInfos.Length > 0)
			{
				for (int i = 0; i < propInfos.Length; i++)
				{
					string colName = propInfos[i].Name;
					string dbName = this.GetColumnDBName(colName);
					// Each getter call creates a new parameter. For example, Name yields DbType
					// String with Size 254, and Datetime yields the DbType that
					// OleDbType.DBTimeStamp maps to, with Size 0. Precision and Scale are the
					// parameter defaults because none are set.
					OleDbParameter paramType = propInfos[i].GetValue(null, null) as OleDbParameter;
					string dataType = paramType.DbType.ToString();
					int size = paramType.Size;
					int precision = paramType.Precision;
					int scale = paramType.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					CodeValues codeList = new CodeValues();
					Column newCol = new Column(dbName, colName, dataType, size, precision, scale, codes, codeList);

					columns.Add(newCol);
				}
			}

			// The database name is the enum member's name, "LIB", and false is passed with the
			// same meaning as IsView in the constructor.
			Table table = new Table("OrderGroup", "ORD_GROUP", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);

			return table;
		}

		/// <summary>
		/// Same walk as GetTable, but each Column's code list comes from GetCodeColumnData. The
		/// four connection strings are used only when a column actually has codes.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			System.Reflection.PropertyInfo[] propInfos = typeof(_OrderGroup.Parameters).GetProperties();
			if (propInfos.Length > 0)
			{
				for (int i = 0; i < propInfos.Length; i++)
				{
					string colName = propInfos[i].Name;
					string dbName = this.GetColumnDBName(colName);
					OleDbParameter paramType = propInfos[i].GetValue(null, null) as OleDbParameter;
					string dataType = paramType.DbType.ToString();
					int size = paramType.Size;
					int precision = paramType.Precision;
					int scale = paramType.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					CodeValues codeList = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column newCol = new Column(dbName, colName, dataType, size, precision, scale, codes, codeList);

					columns.Add(newCol);
				}
			}

			Table table = new Table("OrderGroup", "ORD_GROUP", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);

			return table;
		}

		/// <summary>
		/// Skips all work unless CodeColumns is true and codes is non-empty. With this entity's
		/// settings it returns an empty CodeValues without creating anything.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeList = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				Type type = typeof(_OrderGroup);
				// The code-value object is found by nested-type name and built through the
				// constructor that takes four strings. Renaming _OrderGroupCodeValues or removing
				// that constructor makes this lookup return null.
				Type innerType = type.GetNestedType("_OrderGroupCodeValues");
				object[] constructParameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				var instance = innerType.GetConstructor(types);
				object obj = instance.Invoke(constructParameters);

				System.Reflection.PropertyInfo propInfo = typeof(_OrderGroup._OrderGroupCodeValues).GetProperty(colName);
				// Expects a property named exactly like the column, returning Dictionary<object,
				// object>. Only a non-empty result is added under the column's property name.
				Dictionary<object, object> codeValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);

				if (codeValues.Count > 0)
				{
					codeList.Add(colName, codeValues);
				}
				
			}

			return codeList;
		}

		/// <summary>
		/// Works on the DataTable the entity has already loaded, and returns its row count.
		/// Renaming always runs. The code-description step runs only when CodeColumns and addCodes
		/// are both true. If seletedTable is null, it is built from the four connection strings.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string newColName = string.Empty;
			// Get Column Friendly Name from DBName
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Renaming must come first, because the description step below finds columns by
				// their property names (FriendlyName). Columns with no entry in ColumnDBNames keep
				// their original names.
				newColName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(newColName))
				{
					this.DataTable.Columns[i].ColumnName = newColName;
				}
			}

			// Get CodeValues
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						// Building the table here runs GetCodeColumnData for every column, which
						// may open the code-value object's connections.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					List<CodeValues> codesList = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool addCol = false;
						// A column is considered only if it has codes and appears in the loaded
						// data under its property name.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							addCol = false;
							foreach (KeyValuePair<string, string> pair in col.CodeValues.Codes)
							{
								// If every code maps to itself, a description column would only
								// repeat the code, so none is added. One differing pair is enough
								// to add it.
								if (!(pair.Key.Equals(pair.Value)))
								{
									addCol = true;
									break;
								}
							}

							if (addCol)
							{
								// The new column is the property name plus "Desc". For example,
								// Code becomes CodeDesc, typed as string, and it starts out null
								// in every row.
								DataColumn newcol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(newcol);

								CodeValues cVal = new CodeValues();
								cVal.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

								codesList.Add(cVal);
							}
						}
					}

					if (codesList.Count > 0)
					{
						DataRow row;
						string oldColName = string.Empty;
						string colName= string.Empty;
						string code = string.Empty;
						// Fills every description column row by row. Any column whose name ends in
						// "Desc" but has no matching entry in codesList is left alone by the null
						// check below.
						for (int j = 0; j < this.DataTable.Rows.Count; j++)
						{
							row = this.DataTable.Rows[j];
							for (int k = 0; k < this.DataTable.Columns.Count; k++)
							{
								colName = this.DataTable.Columns[k].ColumnName;
								if (colName.EndsWith("Desc"))
								{	
									// The match ignores case on both sides, so a CodeValues
									// registered as "CodeDesc" also matches a column named
									// "CODEDESC".
									CodeValues codeDesc = codesList.Find(c => c.CodeColumn.ToUpper().Equals(colName.ToUpper()));
									if (codeDesc != null)
									{
										// Removing the last four characters strips "Desc" and
										// recovers the source column. For example, "CodeDesc"
										// gives "Code".
										oldColName = colName.Remove(colName.Length - 4);
										try
										{
											// The string cast throws when the cell is DBNull or
											// not a string, and the indexer throws when the code
											// has no entry. Both cases fall to the catch.
											code = (string)row[oldColName];
											row[colName] = codeDesc.Codes[code];
										}
										catch
										{
											// On any lookup failure, the raw code value is copied
											// into the description column, so the row is never
											// left without a description.
											row[colName] = row[oldColName];
										}										
									}
								}
							}
						}
					}
				}
			}	

			// The row count is unaffected by the added columns, so it equals the number of rows
			// loaded before the call.
			return this.DataTable.Rows.Count;
		}

#endregion

		#region Command Generators

#region Column Name OLEDB Command Generator Methods
    
		/// <summary>
		/// Generates an DbCommand to Insert data into Table based on which database entity points to
		/// </summary>
		/// <returns>OleDbCommand</returns>
		protected override OleDbCommand CreateInsertCommand()
		{
			// OLE DB binds "?" placeholders by position, so the parameters must be added in the
			// same order as the column list below.
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Insert Into " + this.Table);
			// The six columns here must stay in step with the six parameters added below.
			// Inserting a column in one place but not the other shifts every later value.
			strSQL.AppendLine("(OG_DATETIME, OG_DESCRIPTION, OG_GROUP_NO, OG_KEY, OG_OPER, OG_SUMMARY)");
			strSQL.AppendLine("Values");
			strSQL.AppendLine("(?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = strSQL.ToString();

			OleDbParameter param = null;
			// SourceColumn names the DataTable column a data adapter reads each value from.
			// Current version means the row's edited values are sent.
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Summary);
			param.SourceColumn = ColumnNames.Summary;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// Generates an DbCommand to Update data into Table based on which database entity points to
		/// </summary>
		/// <returns>OleDbCommand</returns>
		protected override OleDbCommand CreateUpdateCommand()
		{
			// The SET list takes the six current values, and the WHERE clause takes a seventh,
			// positional parameter that identifies the row.
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Update " + this.Table);
			strSQL.AppendLine("Set ");
			strSQL.AppendLine("OG_DATETIME = ?,");
			strSQL.AppendLine("OG_DESCRIPTION = ?,");
			strSQL.AppendLine("OG_GROUP_NO = ?,");
			strSQL.AppendLine("OG_KEY = ?,");
			strSQL.AppendLine("OG_OPER = ?,");
			strSQL.AppendLine("OG_SUMMARY = ?");
			strSQL.AppendLine("Where");
			strSQL.AppendLine("OG_GROUP_NO = ?");
			
			cmd.CommandText = strSQL.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Summary);
			param.SourceColumn = ColumnNames.Summary;
			param.SourceVersion = DataRowVersion.Current;
			
			// The key is bound again, but from the Original row version. This lets OG_GROUP_NO
			// itself be changed: a row loaded as "G1" and edited to "G2" runs SET OG_GROUP_NO =
			// 'G2' WHERE OG_GROUP_NO = 'G1'. Adding Parameters.Code twice works only because each
			// getter returns a new parameter object.
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Generates an DbCommand to Delete data into Table based on which database entity points to
		/// </summary>
		/// <returns>OleDbCommand</returns>
		protected override OleDbCommand CreateDeleteCommand()
		{
			// Only the key's Original value is bound, so the row is found by the group number it
			// had when loaded, even if it was edited before deletion.
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Delete From " + this.Table);
			strSQL.AppendLine("Where");
			strSQL.AppendLine("OG_GROUP_NO = ?");
			
			cmd.CommandText = strSQL.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_OrderGroup.Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
#endregion      

#region Column Name Oracle Command Generator Methods
    
		/// <summary>
		/// Generates an DbCommand to Insert data into Table based on which database entity points to
		/// </summary>
		/// <returns>OracleCommand</returns>
		protected override OracleCommand CreateInsertCommandO()
		{
			// Uses numbered :1 to :6 placeholders. ODP.NET binds by position unless BindByName is
			// set, so the "@" names given to the OracleParameter objects do not take part in
			// matching.
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Insert Into " + this.Table);
			strSQL.AppendLine("(OG_DATETIME, OG_DESCRIPTION, OG_GROUP_NO, OG_KEY, OG_OPER, OG_SUMMARY)");
			strSQL.AppendLine("Values");
			strSQL.AppendLine("(:1, :2, :3, :4, :5, :6)");
			
			cmd.CommandText = strSQL.ToString();

			OracleParameter param = null;
			// The order of Add calls decides which value fills which :n placeholder, so it must
			// follow the column list above.
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Summary);
			param.SourceColumn = ColumnNames.Summary;
			param.SourceVersion = DataRowVersion.Current;

			
			return cmd;
		}
	
		/// <summary>
		/// Generates an DbCommand to Update data into Table based on which database entity points to
		/// </summary>
		/// <returns>OracleCommand</returns>
		protected override OracleCommand CreateUpdateCommandO()
		{
			// Mirrors the OLE DB update with :1 to :7, where :7 is the row's original group
			// number.
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Update " + this.Table);
			strSQL.AppendLine("Set ");
			strSQL.AppendLine("OG_DATETIME = :1,");
			strSQL.AppendLine("OG_DESCRIPTION = :2,");
			strSQL.AppendLine("OG_GROUP_NO = :3,");
			strSQL.AppendLine("OG_KEY = :4,");
			strSQL.AppendLine("OG_OPER = :5,");
			strSQL.AppendLine("OG_SUMMARY = :6");
			strSQL.AppendLine("Where");
			strSQL.AppendLine("OG_GROUP_NO = :7");
			
			cmd.CommandText = strSQL.ToString();

			OracleParameter param = null;
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Datetime);
			param.SourceColumn = ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Summary);
			param.SourceColumn = ColumnNames.Summary;
			param.SourceVersion = DataRowVersion.Current;
			
			// As in the OLE DB form, the original key value drives the WHERE clause, so a changed
			// OG_GROUP_NO still finds the stored row.
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;

			
			return cmd;
		}
		
		/// <summary>
		/// Generates an DbCommand to Delete data into Table based on which database entity points to
		/// </summary>
		/// <returns>OracleCommand</returns>
		protected override OracleCommand CreateDeleteCommandO()
		{
			// Deletes by the original OG_GROUP_NO, bound to :1.
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder strSQL = new StringBuilder();
			
			strSQL.AppendLine("Delete From " + this.Table);
			strSQL.AppendLine("Where");
			strSQL.AppendLine("OG_GROUP_NO = :1");
			
			cmd.CommandText = strSQL.ToString();

			OracleParameter param = null;
			param = cmd.Parameters.Add(_OrderGroup.ParametersOracle.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
#endregion
    
#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Caches one WhereParameter per column, so repeated reads such as Where.Code return the
		/// same object and register it with the Query only once. Going through TearOff directly
		/// registers a new parameter on every access, which allows the same column to appear in
		/// several conditions.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.WhereParameter Datetime
			{
				get 
				{ 
					// The first read delegates to TearOff, which also registers the parameter with
					// the entity's Query. Later reads skip that registration.
					if(this.datetime == null)
					{
						this.datetime = TearOff.Datetime;
					}
					
					return this.datetime; 
				}
			}

			public Talratix.Data.Core.WhereParameter Name
			{
				get 
				{ 
					if(this.name == null)
					{
						this.name = TearOff.Name;
					}
					
					return this.name; 
				}
			}

			public Talratix.Data.Core.WhereParameter Code
			{
				get 
				{ 
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}
					
					return this.code; 
				}
			}

			public Talratix.Data.Core.WhereParameter Key
			{
				get 
				{ 
					if(this.key == null)
					{
						this.key = TearOff.Key;
					}
					
					return this.key; 
				}
			}

			public Talratix.Data.Core.WhereParameter User
			{
				get 
				{ 
					if(this.user == null)
					{
						this.user = TearOff.User;
					}
					
					return this.user; 
				}
			}

			public Talratix.Data.Core.WhereParameter Summary
			{
				get 
				{ 
					if(this.summary == null)
					{
						this.summary = TearOff.Summary;
					}
					
					return this.summary; 
				}
			}

			private DataEntity entity;
			private Talratix.Data.Core.WhereParameter datetime; 
			private Talratix.Data.Core.WhereParameter name; 
			private Talratix.Data.Core.WhereParameter code; 
			private Talratix.Data.Core.WhereParameter key; 
			private Talratix.Data.Core.WhereParameter user; 
			private Talratix.Data.Core.WhereParameter summary; 
			private WhereParameterTearOff tearOff;


			/// <summary>
			/// A single tear-off is created lazily and shared by every column property of this
			/// clause.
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

			#region WhereParameterTearOff Class
        
			/// <summary>
			/// Every property getter builds a new WhereParameter and adds it to the entity's Query.
			/// Reading a property has that side effect, even in a debugger watch.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

                
			public Talratix.Data.Core.WhereParameter Datetime
			{
				get
				{
					Talratix.Data.Core.WhereParameter where;
					// A connection string containing "CONNECT_DATA=", part of an Oracle connect
					// descriptor, selects the Oracle parameter type; any other string selects OLE
					// DB. The check is case-sensitive, so "connect_data=" falls to the OLE DB
					// branch.
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Datetime, _OrderGroup.ParametersOracle.Datetime);
					}
					else 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Datetime, _OrderGroup.Parameters.Datetime);
					}
					
					// Registration happens before the caller sets the operator or value, so the
					// Query holds a reference to the object the caller goes on to configure.
					this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Name
			{
				get
				{
					Talratix.Data.Core.WhereParameter where;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Name, _OrderGroup.ParametersOracle.Name);
					}
					else 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Name, _OrderGroup.Parameters.Name);
					}
					
					this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Code
			{
				get
				{
					Talratix.Data.Core.WhereParameter where;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Code, _OrderGroup.ParametersOracle.Code);
					}
					else 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Code, _OrderGroup.Parameters.Code);
					}
					
					this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Key
			{
				get
				{
					Talratix.Data.Core.WhereParameter where;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Key, _OrderGroup.ParametersOracle.Key);
					}
					else 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Key, _OrderGroup.Parameters.Key);
					}
					
					this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter User
			{
				get
				{
					Talratix.Data.Core.WhereParameter where;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.User, _OrderGroup.ParametersOracle.User);
					}
					else 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.User, _OrderGroup.Parameters.User);
					}
					
					this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Summary
			{
				get
				{
					Talratix.Data.Core.WhereParameter where;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Summary, _OrderGroup.ParametersOracle.Summary);
					}
					else 
					{
						where = new Talratix.Data.Core.WhereParameter(_OrderGroup.ColumnNames.Summary, _OrderGroup.Parameters.Summary);
					}
					
					this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}

            /// <summary>
            /// The nested class reads the private entity field of this WhereClause, which C#
            /// permits for nested types.
            /// </summary>
            public WhereClause whereClause;
			}
		#endregion
		
		}
		#endregion

		#region AggregateParameter TearOffs

		/// <summary>
		/// Same caching scheme as WhereClause, but an AggregateParameter is built from the column
		/// name alone, so no provider check is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.AggregateParameter Datetime
			{
				get 
				{ 
					if(this.datetime == null)
					{
						this.datetime = TearOff.Datetime;
					}
					
					return this.datetime; 
				}
			}

			public Talratix.Data.Core.AggregateParameter Name
			{
				get 
				{ 
					if(this.name == null)
					{
						this.name = TearOff.Name;
					}
					
					return this.name; 
				}
			}

			public Talratix.Data.Core.AggregateParameter Code
			{
				get 
				{ 
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}
					
					return this.code; 
				}
			}

			public Talratix.Data.Core.AggregateParameter Key
			{
				get 
				{ 
					if(this.key == null)
					{
						this.key = TearOff.Key;
					}
					
					return this.key; 
				}
			}

			public Talratix.Data.Core.AggregateParameter User
			{
				get 
				{ 
					if(this.user == null)
					{
						this.user = TearOff.User;
					}
					
					return this.user; 
				}
			}

			public Talratix.Data.Core.AggregateParameter Summary
			{
				get 
				{ 
					if(this.summary == null)
					{
						this.summary = TearOff.Summary;
					}
					
					return this.summary; 
				}
			}

			private DataEntity entity;
			private Talratix.Data.Core.AggregateParameter datetime; 
			private Talratix.Data.Core.AggregateParameter name; 
			private Talratix.Data.Core.AggregateParameter code; 
			private Talratix.Data.Core.AggregateParameter key; 
			private Talratix.Data.Core.AggregateParameter user; 
			private Talratix.Data.Core.AggregateParameter summary; 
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

			#region AggregateParameterTearOff Class
        
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

                
				/// <summary>
				/// Each getter adds a new AggregateParameter to the Query on every read; caching
				/// happens only in the outer AggregateClause properties.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter Datetime
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OrderGroup.ColumnNames.Datetime);
					
						// The parameter is registered as soon as it is created, so the Query holds
						// the object the caller configures afterward.
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OrderGroup.ColumnNames.Name);
					
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OrderGroup.ColumnNames.Code);
					
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.AggregateParameter Key
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OrderGroup.ColumnNames.Key);
					
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.AggregateParameter User
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OrderGroup.ColumnNames.User);
					
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.AggregateParameter Summary
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OrderGroup.ColumnNames.Summary);
					
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
			

				private _OrderGroup.AggregateClause aggregateClause;
			}
			#endregion
		
		}

		#endregion
	
		#region HavingParameter TearOffs

		/// <summary>
		/// Same caching scheme again, for HavingParameter. The first read of each column property
		/// registers one parameter, and later reads return it.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.HavingParameter Datetime
			{
				get 
				{ 
					if(this.datetime == null)
					{
						this.datetime = TearOff.Datetime;
					}
					
					return this.datetime; 
				}
			}

			public Talratix.Data.Core.HavingParameter Name
			{
				get 
				{ 
					if(this.name == null)
					{
						this.name = TearOff.Name;
					}
					
					return this.name; 
				}
			}

			public Talratix.Data.Core.HavingParameter Code
			{
				get 
				{ 
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}
					
					return this.code; 
				}
			}

			public Talratix.Data.Core.HavingParameter Key
			{
				get 
				{ 
					if(this.key == null)
					{
						this.key = TearOff.Key;
					}
					
					return this.key; 
				}
			}

			public Talratix.Data.Core.HavingParameter User
			{
				get 
				{ 
					if(this.user == null)
					{
						this.user = TearOff.User;
					}
					
					return this.user; 
				}
			}

			public Talratix.Data.Core.HavingParameter Summary
			{
				get 
				{ 
					if(this.summary == null)
					{
						this.summary = TearOff.Summary;
					}
					
					return this.summary; 
				}
			}

			private DataEntity entity;
			private Talratix.Data.Core.HavingParameter datetime; 
			private Talratix.Data.Core.HavingParameter name; 
			private Talratix.Data.Core.HavingParameter code; 
			private Talratix.Data.Core.HavingParameter key; 
			private Talratix.Data.Core.HavingParameter user; 
			private Talratix.Data.Core.HavingParameter summary; 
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

			#region HavingParameterTearOff Class
        
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

                
				/// <summary>
				/// Like the aggregate tear-off, this builds each parameter from the DB column name
				/// only and adds it to the Query on every read.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Datetime
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OrderGroup.ColumnNames.Datetime);

						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.HavingParameter Name
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OrderGroup.ColumnNames.Name);

						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.HavingParameter Code
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OrderGroup.ColumnNames.Code);

						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.HavingParameter Key
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OrderGroup.ColumnNames.Key);

						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.HavingParameter User
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OrderGroup.ColumnNames.User);

						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}
			
				public Talratix.Data.Core.HavingParameter Summary
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OrderGroup.ColumnNames.Summary);

						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}
			

				private _OrderGroup.HavingClause havingClause;
			}
			#endregion
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Maps property names to DB column names. GetColumnDBName and every SourceColumn
		/// assignment read it. ColumnDBNames must stay its exact inverse.
		/// </summary>
		public class ColumnNames
		{
			
            public static string Datetime { get { return "OG_DATETIME"; }}
			
            public static string Name { get { return "OG_DESCRIPTION"; }}
			
            public static string Code { get { return "OG_GROUP_NO"; }}
			
            public static string Key { get { return "OG_KEY"; }}
			
            public static string User { get { return "OG_OPER"; }}
			
            public static string Summary { get { return "OG_SUMMARY"; }}
			
			}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// The inverse map, whose property names are the DB column names. GetColumnFriendlyName
		/// uses it to rename loaded columns; a column missing here keeps its DB name.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OG_DATETIME { get { return "Datetime"; }}
            
			public static string OG_DESCRIPTION { get { return "Name"; }}
            
			public static string OG_GROUP_NO { get { return "Code"; }}
            
			public static string OG_KEY { get { return "Key"; }}
            
			public static string OG_OPER { get { return "User"; }}
            
			public static string OG_SUMMARY { get { return "Summary"; }}
            
			}
		#endregion

		#region Parameters
		/// <summary>
		/// Each getter returns a new parameter. An OleDbParameter can belong to only one parameter
		/// collection, and the update command adds Code twice. GetTable also reads these objects
		/// for type and size.
		/// </summary>
		protected class Parameters
		{

			
			public static OleDbParameter Datetime
			{
				// DBTimeStamp carries date and time. The string parameters below fix their sizes
				// at 254, 25, 100, 25 and 100 characters.
				get { return new OleDbParameter("@OG_DATETIME", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter Name
			{
				get { return new OleDbParameter("@OG_DESCRIPTION", OleDbType.VarWChar, 254); }
			}

			public static OleDbParameter Code
			{
				get { return new OleDbParameter("@OG_GROUP_NO", OleDbType.VarWChar, 25); }
			}

			public static OleDbParameter Key
			{
				get { return new OleDbParameter("@OG_KEY", OleDbType.VarWChar, 100); }
			}

			public static OleDbParameter User
			{
				get { return new OleDbParameter("@OG_OPER", OleDbType.VarWChar, 25); }
			}

			public static OleDbParameter Summary
			{
				get { return new OleDbParameter("@OG_SUMMARY", OleDbType.VarWChar, 100); }
			}

		}
		#endregion

		#region ParametersOracle
		/// <summary>
		/// The Oracle counterparts, returned as new objects for the same reason as Parameters.
		/// Names and sizes match the OLE DB set.
		/// </summary>
		protected class ParametersOracle
		{

			
			public static OracleParameter Datetime
			{
				// OracleDbType.Date holds date and time to the second.
				get { return new OracleParameter("@OG_DATETIME", OracleDbType.Date); }
			}

			public static OracleParameter Name
			{
				get { return new OracleParameter("@OG_DESCRIPTION", OracleDbType.NVarchar2, 254); }
			}

			public static OracleParameter Code
			{
				get { return new OracleParameter("@OG_GROUP_NO", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter Key
			{
				get { return new OracleParameter("@OG_KEY", OracleDbType.NVarchar2, 100); }
			}

			public static OracleParameter User
			{
				get { return new OracleParameter("@OG_OPER", OracleDbType.NVarchar2, 25); }
			}

			public static OracleParameter Summary
			{
				get { return new OracleParameter("@OG_SUMMARY", OracleDbType.NVarchar2, 100); }
			}

		}
		#endregion

  #region _OrderGroup Code Columns
  /// <summary>
  /// Declares no properties, so GetCodeColumn's reflective lookup always finds nothing here.
  /// </summary>
  public class _OrderGroupCodes
  {
  }
  #endregion

  #region _OrderGroup Code Value Class
   /// <summary>
   /// GetCodeColumnData builds this type only through the four-string constructor, and it is the
   /// type whose properties that method reads by column name.
   /// </summary>
   public class _OrderGroupCodeValues : DataEntityCodes
   {
	private string tableName = string.Empty;

	public _OrderGroupCodeValues()
	{
	tableName = string.Empty;
	}

	/// <summary>
	/// The signature must stay exactly four strings in this order, because GetCodeColumnData finds
	/// the constructor by that type list and passes the values positionally.
	/// </summary>
	public _OrderGroupCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	{
	tableName = string.Empty;
	this.ConnectStringCAT = connectionStringCAT;
	this.ConnectStringLIB = connectionStringLIB;
	this.ConnectStringLOCAL = connectionStringLOCAL;
	this.ConnectStringSTATS = connectionStringSTATS;
	} 
   }
  #endregion
	}
}
