/*
 * Maps the AUTHORITY table of the CAT database onto a DataEntity. Typed properties read and write
 * the current row through the base Get/Set helpers, keyed by the database names in ColumnNames.
 * Where, Aggregate and Having hand out lazily created clause objects whose tear-off properties
 * build parameters and register them on the entity's Query, and FlushData drops those caches.
 * Insert, update and delete commands are built twice, with OleDb '?' markers and Oracle ':n'
 * markers, each binding parameters by position to DataRow versions. Reflection over Parameters,
 * ColumnNames and ColumnDBNames turns the column set into a Table description and renames loaded
 * DataTable columns to property names.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;
namespace Talratix.Data
{
	/// <summary>
	/// Data entity for the AUTHORITY table, keyed by AUTH_NO.
	/// </summary>
	public abstract class _Authority : DataEntity
	{
		/// <summary>
		/// Sets the metadata DataEntity works from: table AUTHORITY in the CAT database, not a
		/// view, no code columns, AUTH_NO as unique id, and AU_SYSTAB with AUTH_NO as SystabTable
		/// and SystabColumn. While CodeColumns stays false, as set here, GetCodeColumn,
		/// GetCodeColumnData and the code part of SetCodeColumns all take their empty paths.
		/// </summary>
		public _Authority()
		{
			base.Table = @"AUTHORITY";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.CAT;
			base.CodeColumns = false;
			base.UniqueIdColumn = @"AUTH_NO";
			base.SystabTable = @"AU_SYSTAB";
			base.SystabColumn = @"AUTH_NO";
		}
		/// <summary>
		/// Id is backed by AUTH_NO, the same column that the update and delete commands match on
		/// through its Original value.
		/// </summary>
		public int? Id
		{
			get
			{
				return GetInt(ColumnNames.Id);
			}
			set
			{
				SetInt(ColumnNames.Id, value);
			}
		}
		public int? TagNumber
		{
			get
			{
				return GetInt(ColumnNames.TagNumber);
			}
			set
			{
				SetInt(ColumnNames.TagNumber, value);
			}
		}
		/// <summary>
		/// Both indicator columns are single-character strings, with size 1 in both the OleDb and
		/// Oracle parameter templates.
		/// </summary>
		public string Indicator1
		{
			get
			{
				return GetString(ColumnNames.Indicator1);
			}
			set
			{
				SetString(ColumnNames.Indicator1, value);
			}
		}
		public string Indicator2
		{
			get
			{
				return GetString(ColumnNames.Indicator2);
			}
			set
			{
				SetString(ColumnNames.Indicator2, value);
			}
		}
		/// <summary>
		/// Key and Marc hold up to 250 characters, Soundex 35 and User 25, per the parameter
		/// templates.
		/// </summary>
		public string Key
		{
			get
			{
				return GetString(ColumnNames.Key);
			}
			set
			{
				SetString(ColumnNames.Key, value);
			}
		}
		public string Marc
		{
			get
			{
				return GetString(ColumnNames.Marc);
			}
			set
			{
				SetString(ColumnNames.Marc, value);
			}
		}
		public string Soundex
		{
			get
			{
				return GetString(ColumnNames.Soundex);
			}
			set
			{
				SetString(ColumnNames.Soundex, value);
			}
		}
		/// <summary>
		/// User is backed by AUTH_OPER rather than a column named after the property, and
		/// ColumnDBNames maps AUTH_OPER back to User.
		/// </summary>
		public string User
		{
			get
			{
				return GetString(ColumnNames.User);
			}
			set
			{
				SetString(ColumnNames.User, value);
			}
		}
		/// <summary>
		/// Date is backed by AUTH_DATETIME, bound as DBTimeStamp for OleDb and as Date for Oracle.
		/// </summary>
		public DateTime? Date
		{
			get
			{
				return GetDateTime(ColumnNames.Date);
			}
			set
			{
				SetDateTime(ColumnNames.Date, value);
			}
		}
		/// <summary>
		/// Created on first access and then cached, so repeated reads share one WhereClause and its
		/// per-column parameter cache. After FlushData the next read starts a new clause.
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
		/// Cached the same way as Where; a new AggregateClause appears only after FlushData clears
		/// the field.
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
		/// Cached the same way as Where; a new HavingClause appears only after FlushData clears the
		/// field.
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
		/// Drops the three cached clause objects before the base flush runs. Without this, cached
		/// parameters from an earlier query would be handed out again instead of new ones being
		/// registered.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Looks up a static property of ColumnDBNames named after the database column and returns
		/// its value, so 'AUTH_OPER' gives 'User'. A name with no such property, including a name
		/// that is already friendly or differs in case, gives an empty string. SetCodeColumns
		/// treats that empty string as leave the column unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Inverse lookup through ColumnNames, so 'Key' gives 'AUTH_KEY'. An unknown name returns
		/// an empty string, not null.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _AuthorityCodes has a
		/// static property of that name. _AuthorityCodes declares none, so for this table the
		/// result is empty on both paths.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_AuthorityCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Builds the schema description by reflecting over the public static properties of
		/// Parameters. Each property name is the friendly name and is mapped to its column name,
		/// and the type facts come from the fresh parameter it returns. For example, Key yields
		/// AUTH_KEY with DbType String (from VarWChar) and size 250, and precision and scale stay 0
		/// because they are never set. Code values stay empty here; GetTableAndCodeValues is the
		/// variant that fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					// The DbType is reported as its enum name, so OleDbType.Integer gives 'Int32'
					// for Id and TagNumber.
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			// The names passed here are fixed literals rather than read from Table and
			// DatabaseValue, so they must be kept in step with the constructor.
			Table selectSch = new Table("Authority", "AUTHORITY", TalratixDatabase.CAT.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Walks the columns the same way as GetTable, but each column also asks GetCodeColumnData
		/// for its code values using the four connection strings. While CodeColumns is false, every
		/// column still gets an empty CodeValues.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("Authority", "AUTHORITY", TalratixDatabase.CAT.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Does work only when CodeColumns is true and codes has entries. It then builds an
		/// _AuthorityCodeValues through its four-string constructor found by reflection, and reads
		/// the property named colName from it as a Dictionary&lt;object, object&gt;. That
		/// dictionary is added under colName only if it has entries, so in every other case the
		/// returned CodeValues is empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_Authority);
					// GetNestedType searches by simple name, so this string must match the nested
					// class declared below.
					Type childType = parent.GetNestedType("_AuthorityCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					PropertyInfo propInfo = typeof(_AuthorityCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Prepares a loaded DataTable for display. First it renames each column that ColumnDBNames
		/// knows to its property name, so AUTH_KEY becomes Key, while unknown columns keep their
		/// names. With CodeColumns and addCodes both true, it then adds a string column named
		/// &lt;Name&gt;Desc for each coded column whose codes are not all identity pairs, and fills
		/// that column row by row. It returns the row count, which neither step changes. A second
		/// call renames nothing, because friendly names have no entry in ColumnDBNames.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				desc = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if(!string.IsNullOrEmpty(desc))
				{
					base.DataTable.Columns[i].ColumnName = desc;
				}
			}
			if(base.CodeColumns)
			{
				if(addCodes)
				{
					// A caller can pass a Table built earlier to avoid rebuilding it. Passing null
					// makes this method rebuild the Table, loading code values through the four
					// connections.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// A column qualifies only if it has codes and the DataTable holds a column
						// under its friendly name. That is why the renaming loop above has to run
						// first.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// Codes that all map to themselves add nothing to show. For example,
							// {Y: Y, N: N} creates no Desc column, while {A: Active} does.
							foreach(KeyValuePair<string, string> entry in selColumn.CodeValues.Codes)
							{
								if(!entry.Key.Equals(entry.Value))
								{
									isDiff = true;
									break;
								}
							}
							if(isDiff)
							{
								// The row pass below finds this column again by its Desc suffix
								// and strips that suffix to locate the source column.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					if(codeValuesColumns.Count > 0)
					{
						// Each row visits every column, including the Desc columns just added. A
						// Desc column is filled only when a recorded mapping matches its name
						// ignoring case, so a column that merely ends in Desc is left untouched.
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								if(colNameOrg.EndsWith("Desc"))
								{
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Removing the four characters of 'Desc' recovers the
										// source column name, so KeyDesc gives Key.
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// The cast fails for a cell that is not a string, such as
										// DBNull or a number, and the lookup fails for a code
										// missing from the dictionary. In either case the catch
										// copies the raw value instead. For example, Key 'B' with
										// codes {A: Active} fills KeyDesc with 'B'.
										try
										{
											codeKey = (string)dr[colName];
											dr[colNameOrg] = c.Codes[codeKey];
										}
										catch
										{
											dr[colNameOrg] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// OleDb binds '?' markers by position, so the nine parameters are added in exactly the
		/// order of the column list, and reordering either side shifts values into the wrong
		/// columns. Each parameter takes the Current row version from its SourceColumn, which is
		/// the database column name. A data adapter looks that name up in the DataTable, so the
		/// table must still carry database names rather than the names SetCodeColumns gives.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(AUTH_NO, AUTH_TAG_NO, AUTH_IND1, AUTH_IND2, AUTH_KEY, AUTH_MARC, AUTH_SOUNDEX, AUTH_OPER, AUTH_DATETIME)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Each Parameters getter returns a new OleDbParameter. This matters because one
			// parameter object can belong to only one parameter collection.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Indicator1);
			param.SourceColumn = ColumnNames.Indicator1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Indicator2);
			param.SourceColumn = ColumnNames.Indicator2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Marc);
			param.SourceColumn = ColumnNames.Marc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Soundex);
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Uses ten positional markers: the nine SET values from the Current version, then AUTH_NO
		/// again from the Original version for the WHERE. Because the WHERE uses the Original
		/// value, a row whose Id was edited is still found by its old key.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("AUTH_NO = ?,");
			sqlBuilder.AppendLine("AUTH_TAG_NO = ?,");
			sqlBuilder.AppendLine("AUTH_IND1 = ?,");
			sqlBuilder.AppendLine("AUTH_IND2 = ?,");
			sqlBuilder.AppendLine("AUTH_KEY = ?,");
			sqlBuilder.AppendLine("AUTH_MARC = ?,");
			sqlBuilder.AppendLine("AUTH_SOUNDEX = ?,");
			sqlBuilder.AppendLine("AUTH_OPER = ?,");
			sqlBuilder.AppendLine("AUTH_DATETIME = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("AUTH_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Indicator1);
			param.SourceColumn = ColumnNames.Indicator1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Indicator2);
			param.SourceColumn = ColumnNames.Indicator2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Marc);
			param.SourceColumn = ColumnNames.Marc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Soundex);
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			// Parameters.Id is read a second time. Because the getter builds a new object, adding
			// it again does not clash with the first Id parameter already in the collection.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Binds only the Original AUTH_NO, which is the version a deleted DataRow still exposes.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("AUTH_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateInsertCommand, using :1 to :9 markers and the
		/// ParametersOracle types. The '@' parameter names never appear in the SQL, so values reach
		/// the markers by OracleCommand's default binding by position. The Add calls must therefore
		/// follow the marker order.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(AUTH_NO, AUTH_TAG_NO, AUTH_IND1, AUTH_IND2, AUTH_KEY, AUTH_MARC, AUTH_SOUNDEX, AUTH_OPER, AUTH_DATETIME)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Indicator1);
			param.SourceColumn = ColumnNames.Indicator1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Indicator2);
			param.SourceColumn = ColumnNames.Indicator2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Marc);
			param.SourceColumn = ColumnNames.Marc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Soundex);
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Mirrors the OleDb update: :1 to :9 take Current values, and :10 takes the Original
		/// AUTH_NO for the WHERE.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("AUTH_NO = :1,");
			sqlBuilder.AppendLine("AUTH_TAG_NO = :2,");
			sqlBuilder.AppendLine("AUTH_IND1 = :3,");
			sqlBuilder.AppendLine("AUTH_IND2 = :4,");
			sqlBuilder.AppendLine("AUTH_KEY = :5,");
			sqlBuilder.AppendLine("AUTH_MARC = :6,");
			sqlBuilder.AppendLine("AUTH_SOUNDEX = :7,");
			sqlBuilder.AppendLine("AUTH_OPER = :8,");
			sqlBuilder.AppendLine("AUTH_DATETIME = :9");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("AUTH_NO = :10");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Indicator1);
			param.SourceColumn = ColumnNames.Indicator1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Indicator2);
			param.SourceColumn = ColumnNames.Indicator2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Marc);
			param.SourceColumn = ColumnNames.Marc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Soundex);
			param.SourceColumn = ColumnNames.Soundex;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Binds the Original AUTH_NO to :1, matching the OleDb delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("AUTH_NO = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Hands out one WhereParameter per column, created through TearOff on first access and
		/// then cached, so two reads of Where.Key refer to one registered condition. Reading
		/// TearOff directly registers a new parameter every time, which allows several conditions
		/// on the same column.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			private WhereParameter id = null;
			private WhereParameter tagNumber = null;
			private WhereParameter indicator1 = null;
			private WhereParameter indicator2 = null;
			private WhereParameter key = null;
			private WhereParameter marc = null;
			private WhereParameter soundex = null;
			private WhereParameter user = null;
			private WhereParameter date = null;
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public WhereParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public WhereParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
						tagNumber = TearOff.TagNumber;
					return tagNumber;
				}
			}
			public WhereParameter Indicator1
			{
				get
				{
					if(indicator1 == null)
						indicator1 = TearOff.Indicator1;
					return indicator1;
				}
			}
			public WhereParameter Indicator2
			{
				get
				{
					if(indicator2 == null)
						indicator2 = TearOff.Indicator2;
					return indicator2;
				}
			}
			public WhereParameter Key
			{
				get
				{
					if(key == null)
						key = TearOff.Key;
					return key;
				}
			}
			public WhereParameter Marc
			{
				get
				{
					if(marc == null)
						marc = TearOff.Marc;
					return marc;
				}
			}
			public WhereParameter Soundex
			{
				get
				{
					if(soundex == null)
						soundex = TearOff.Soundex;
					return soundex;
				}
			}
			public WhereParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public WhereParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			/// <summary>
			/// Created once per WhereClause and shared by all the cached column properties.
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
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Through this reference the tear-off reaches the owning clause's entity, both to
				/// read its connection string and to register parameters on its Query.
				/// </summary>
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
						// The parameter type is chosen when the property is read. A connection
						// string containing 'CONNECT_DATA=' in exactly that case gets the Oracle
						// template, and any other gets the OleDb one, so ConnectionString must be
						// set before the first Where access. Every read adds a new parameter to
						// entity.Query; only the caching in WhereClause prevents duplicates.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter TagNumber
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.TagNumber, ParametersOracle.TagNumber);
						else
							param = new WhereParameter(ColumnNames.TagNumber, Parameters.TagNumber);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Indicator1
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Indicator1, ParametersOracle.Indicator1);
						else
							param = new WhereParameter(ColumnNames.Indicator1, Parameters.Indicator1);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Indicator2
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Indicator2, ParametersOracle.Indicator2);
						else
							param = new WhereParameter(ColumnNames.Indicator2, Parameters.Indicator2);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key, ParametersOracle.Key);
						else
							param = new WhereParameter(ColumnNames.Key, Parameters.Key);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Marc
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Marc, ParametersOracle.Marc);
						else
							param = new WhereParameter(ColumnNames.Marc, Parameters.Marc);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Soundex
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Soundex, ParametersOracle.Soundex);
						else
							param = new WhereParameter(ColumnNames.Soundex, Parameters.Soundex);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter User
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.User, ParametersOracle.User);
						else
							param = new WhereParameter(ColumnNames.User, Parameters.User);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Date
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
						else
							param = new WhereParameter(ColumnNames.Date, Parameters.Date);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Uses the same caching pattern as WhereClause. AggregateParameter carries only the column
		/// name, so no Oracle or OleDb choice is made.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter id = null;
			private AggregateParameter tagNumber = null;
			private AggregateParameter indicator1 = null;
			private AggregateParameter indicator2 = null;
			private AggregateParameter key = null;
			private AggregateParameter marc = null;
			private AggregateParameter soundex = null;
			private AggregateParameter user = null;
			private AggregateParameter date = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public AggregateParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
						tagNumber = TearOff.TagNumber;
					return tagNumber;
				}
			}
			public AggregateParameter Indicator1
			{
				get
				{
					if(indicator1 == null)
						indicator1 = TearOff.Indicator1;
					return indicator1;
				}
			}
			public AggregateParameter Indicator2
			{
				get
				{
					if(indicator2 == null)
						indicator2 = TearOff.Indicator2;
					return indicator2;
				}
			}
			public AggregateParameter Key
			{
				get
				{
					if(key == null)
						key = TearOff.Key;
					return key;
				}
			}
			public AggregateParameter Marc
			{
				get
				{
					if(marc == null)
						marc = TearOff.Marc;
					return marc;
				}
			}
			public AggregateParameter Soundex
			{
				get
				{
					if(soundex == null)
						soundex = TearOff.Soundex;
					return soundex;
				}
			}
			public AggregateParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public AggregateParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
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
			/// Each property read creates and registers a new AggregateParameter on the entity's
			/// Query; AggregateClause is what caches the first one per column.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter TagNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Indicator1
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Indicator1);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Indicator2
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Indicator2);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Marc
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Marc);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Soundex
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Soundex);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter User
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.User);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Date
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Date);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Uses the same caching pattern as AggregateClause, keyed only by column name, for
		/// conditions registered as having parameters.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter id = null;
			private HavingParameter tagNumber = null;
			private HavingParameter indicator1 = null;
			private HavingParameter indicator2 = null;
			private HavingParameter key = null;
			private HavingParameter marc = null;
			private HavingParameter soundex = null;
			private HavingParameter user = null;
			private HavingParameter date = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public HavingParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
						tagNumber = TearOff.TagNumber;
					return tagNumber;
				}
			}
			public HavingParameter Indicator1
			{
				get
				{
					if(indicator1 == null)
						indicator1 = TearOff.Indicator1;
					return indicator1;
				}
			}
			public HavingParameter Indicator2
			{
				get
				{
					if(indicator2 == null)
						indicator2 = TearOff.Indicator2;
					return indicator2;
				}
			}
			public HavingParameter Key
			{
				get
				{
					if(key == null)
						key = TearOff.Key;
					return key;
				}
			}
			public HavingParameter Marc
			{
				get
				{
					if(marc == null)
						marc = TearOff.Marc;
					return marc;
				}
			}
			public HavingParameter Soundex
			{
				get
				{
					if(soundex == null)
						soundex = TearOff.Soundex;
					return soundex;
				}
			}
			public HavingParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public HavingParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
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
			/// Each property read creates and registers a new HavingParameter; the caching lives in
			/// HavingClause.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter Id
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter TagNumber
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TagNumber);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Indicator1
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Indicator1);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Indicator2
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Indicator2);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Marc
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Marc);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Soundex
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Soundex);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter User
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.User);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Date
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Maps property names to database column names. GetColumnDBName reads these by reflection,
		/// so each property name here must equal the matching Parameters property name for GetTable
		/// to resolve columns.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				get{return "AUTH_NO";}
			}
			public static string TagNumber
			{
				get{return "AUTH_TAG_NO";}
			}
			public static string Indicator1
			{
				get{return "AUTH_IND1";}
			}
			public static string Indicator2
			{
				get{return "AUTH_IND2";}
			}
			public static string Key
			{
				get{return "AUTH_KEY";}
			}
			public static string Marc
			{
				get{return "AUTH_MARC";}
			}
			public static string Soundex
			{
				get{return "AUTH_SOUNDEX";}
			}
			public static string User
			{
				get{return "AUTH_OPER";}
			}
			public static string Date
			{
				get{return "AUTH_DATETIME";}
			}
		}
		/// <summary>
		/// The inverse map, keyed by database column name. Each entry must mirror ColumnNames, or
		/// GetColumnFriendlyName and the renaming in SetCodeColumns skip that column.
		/// </summary>
		public class ColumnDBNames
		{
			public static string AUTH_NO
			{
				get {return "Id";}
			}
			public static string AUTH_TAG_NO
			{
				get {return "TagNumber";}
			}
			public static string AUTH_IND1
			{
				get {return "Indicator1";}
			}
			public static string AUTH_IND2
			{
				get {return "Indicator2";}
			}
			public static string AUTH_KEY
			{
				get {return "Key";}
			}
			public static string AUTH_MARC
			{
				get {return "Marc";}
			}
			public static string AUTH_SOUNDEX
			{
				get {return "Soundex";}
			}
			public static string AUTH_OPER
			{
				get {return "User";}
			}
			public static string AUTH_DATETIME
			{
				get {return "Date";}
			}
		}
		/// <summary>
		/// Templates for the OleDb parameters. GetTable reads type and size from them by
		/// reflection, and the OleDb commands add them in SQL order. Their sizes (1, 250, 35 and 25
		/// characters) become the maxLength reported in the Table description.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				get { return new OleDbParameter("@AUTH_NO", OleDbType.Integer);}
			}
			public static OleDbParameter TagNumber
			{
				get { return new OleDbParameter("@AUTH_TAG_NO", OleDbType.Integer);}
			}
			public static OleDbParameter Indicator1
			{
				get { return new OleDbParameter("@AUTH_IND1", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Indicator2
			{
				get { return new OleDbParameter("@AUTH_IND2", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Key
			{
				get { return new OleDbParameter("@AUTH_KEY", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Marc
			{
				get { return new OleDbParameter("@AUTH_MARC", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Soundex
			{
				get { return new OleDbParameter("@AUTH_SOUNDEX", OleDbType.VarWChar, 35);}
			}
			public static OleDbParameter User
			{
				get { return new OleDbParameter("@AUTH_OPER", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@AUTH_DATETIME", OleDbType.DBTimeStamp);}
			}
		}
		/// <summary>
		/// Oracle templates that match Parameters column for column, with Int32, NVarchar2 and Date
		/// in place of Integer, VarWChar and DBTimeStamp. GetTable does not read them, so the Table
		/// description always shows the OleDb types.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				get { return new OracleParameter("@AUTH_NO", OracleDbType.Int32);}
			}
			public static OracleParameter TagNumber
			{
				get { return new OracleParameter("@AUTH_TAG_NO", OracleDbType.Int32);}
			}
			public static OracleParameter Indicator1
			{
				get { return new OracleParameter("@AUTH_IND1", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Indicator2
			{
				get { return new OracleParameter("@AUTH_IND2", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Key
			{
				get { return new OracleParameter("@AUTH_KEY", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Marc
			{
				get { return new OracleParameter("@AUTH_MARC", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Soundex
			{
				get { return new OracleParameter("@AUTH_SOUNDEX", OracleDbType.NVarchar2, 35);}
			}
			public static OracleParameter User
			{
				get { return new OracleParameter("@AUTH_OPER", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter Date
			{
				get { return new OracleParameter("@AUTH_DATETIME", OracleDbType.Date);}
			}
		}
		/// <summary>
		/// Has no properties, so GetCodeColumn finds no code list for any column of this table.
		/// </summary>
		public class _AuthorityCodes
		{
		}
		/// <summary>
		/// GetCodeColumnData creates this class by reflection through the four-string constructor,
		/// which hands the connection strings to DataEntityCodes. The parameterless constructor
		/// leaves them at the base defaults.
		/// </summary>
		public class _AuthorityCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			public _AuthorityCodeValues()
			{

				db = string.Empty;
			}
			public _AuthorityCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#region Private Data

		/// <summary>
		/// Backing fields for Where, Aggregate and Having: null until first access, and reset to
		/// null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
