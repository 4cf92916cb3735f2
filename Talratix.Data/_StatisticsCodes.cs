/*
 * Maps rows of the STATS_CODES table in the LIB database to typed properties, and builds the SQL
 * the base entity uses to save them: OleDb commands with ? placeholders and Oracle commands with
 * :n placeholders. Query conditions go through the Where, Aggregate and Having clause objects,
 * which are created on first use, cached until FlushData, and register a parameter with the
 * entity's Query the first time a column is used. Nested name classes translate property names to
 * column names and back. GetTable reads the Parameters class by reflection to describe each
 * column's type and size. SetCodeColumns renames result columns to property names and, when code
 * columns are on, adds a Desc column holding the decoded text of coded values.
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
	/// Data entity for the STATS_CODES table: per statistic type, a Y flag for each field that is recorded.
	/// </summary>
	public abstract class _StatisticsCodes : DataEntity
	{
		/// <summary>
		/// Sets the table and database the base entity reads and writes. While CodeColumns stays
		/// false, as set here, GetCodeColumn, GetCodeColumnData and the decoding half of
		/// SetCodeColumns return or do nothing.
		/// </summary>
		public _StatisticsCodes()
		{
			base.Table = @"STATS_CODES";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
		}
		/// <summary>
		/// Nullable integer key of the row, read and written through the base row accessors under
		/// STATS_TYPE. The update and delete commands find stored rows by this value.
		/// </summary>
		public int? Type
		{
			get
			{
				return GetInt(ColumnNames.Type);
			}
			set
			{
				SetInt(ColumnNames.Type, value);
			}
		}
		/// <summary>
		/// Text column of up to 50 characters, the size the Description parameter declares for both
		/// providers.
		/// </summary>
		public string Description
		{
			get
			{
				return GetString(ColumnNames.Description);
			}
			set
			{
				SetString(ColumnNames.Description, value);
			}
		}
		/// <summary>
		/// This and each string property after it read and write a column declared with size 1 in
		/// Parameters. Each one uses the column name that ColumnNames gives for the property of the
		/// same name.
		/// </summary>
		public string Count
		{
			get
			{
				return GetString(ColumnNames.Count);
			}
			set
			{
				SetString(ColumnNames.Count, value);
			}
		}
		public string Money
		{
			get
			{
				return GetString(ColumnNames.Money);
			}
			set
			{
				SetString(ColumnNames.Money, value);
			}
		}
		public string Year
		{
			get
			{
				return GetString(ColumnNames.Year);
			}
			set
			{
				SetString(ColumnNames.Year, value);
			}
		}
		public string Month
		{
			get
			{
				return GetString(ColumnNames.Month);
			}
			set
			{
				SetString(ColumnNames.Month, value);
			}
		}
		public string Day
		{
			get
			{
				return GetString(ColumnNames.Day);
			}
			set
			{
				SetString(ColumnNames.Day, value);
			}
		}
		public string Hour
		{
			get
			{
				return GetString(ColumnNames.Hour);
			}
			set
			{
				SetString(ColumnNames.Hour, value);
			}
		}
		public string Borrower
		{
			get
			{
				return GetString(ColumnNames.Borrower);
			}
			set
			{
				SetString(ColumnNames.Borrower, value);
			}
		}
		public string Group
		{
			get
			{
				return GetString(ColumnNames.Group);
			}
			set
			{
				SetString(ColumnNames.Group, value);
			}
		}
		/// <summary>
		/// The property name differs from its column here: BorrowerClass reads and writes
		/// STATS_CLASS, as ColumnNames defines it.
		/// </summary>
		public string BorrowerClass
		{
			get
			{
				return GetString(ColumnNames.BorrowerClass);
			}
			set
			{
				SetString(ColumnNames.BorrowerClass, value);
			}
		}
		public string Suburb
		{
			get
			{
				return GetString(ColumnNames.Suburb);
			}
			set
			{
				SetString(ColumnNames.Suburb, value);
			}
		}
		public string Ward
		{
			get
			{
				return GetString(ColumnNames.Ward);
			}
			set
			{
				SetString(ColumnNames.Ward, value);
			}
		}
		/// <summary>
		/// AreaCode reads and writes STATS_AREA, another property whose name is not simply the
		/// column name without its prefix.
		/// </summary>
		public string AreaCode
		{
			get
			{
				return GetString(ColumnNames.AreaCode);
			}
			set
			{
				SetString(ColumnNames.AreaCode, value);
			}
		}
		public string Location
		{
			get
			{
				return GetString(ColumnNames.Location);
			}
			set
			{
				SetString(ColumnNames.Location, value);
			}
		}
		public string Form
		{
			get
			{
				return GetString(ColumnNames.Form);
			}
			set
			{
				SetString(ColumnNames.Form, value);
			}
		}
		public string StockCode
		{
			get
			{
				return GetString(ColumnNames.StockCode);
			}
			set
			{
				SetString(ColumnNames.StockCode, value);
			}
		}
		/// <summary>
		/// Created on the first read and then reused, so conditions set through it all belong to
		/// this entity's Query. FlushData sets the field back to null so the next read starts a new
		/// clause.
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
		/// Same lazy creation as Where, for aggregate parameters; the cached object lives until
		/// FlushData clears it.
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
		/// Same lazy creation as Where, for having parameters; the cached object lives until
		/// FlushData clears it.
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
		/// Clears this entity's own cached clause objects, then lets the base entity flush its
		/// data.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the clauses also drops the parameter objects they cached per column. The
			// next read of Where, Aggregate or Having then creates and registers fresh parameters
			// instead of handing back those from before the flush.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Looks up a public static property of ColumnDBNames whose name equals the database column
		/// name, matching case exactly, and returns its value. For example, STATS_CLASS gives
		/// BorrowerClass, while an unknown or differently cased name gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			// The property is static, so no instance is passed and the value is the property-name
			// string it returns.
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Reverse lookup through ColumnNames: BorrowerClass gives STATS_CLASS, and an unknown name
		/// gives an empty string. GetTable calls this with property names read from Parameters, so
		/// both classes must use the same property names.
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
		/// Returns a new empty dictionary unless CodeColumns is true and _StatisticsCodesCodes has
		/// a static property named colName holding a code-to-text dictionary. _StatisticsCodesCodes
		/// declares no properties, so the result here is always empty.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_StatisticsCodesCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes the table without touching the database: one Column per public property of
		/// Parameters. The columns come in the order reflection returns the properties, which .NET
		/// does not promise to be declaration order.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			// Parameters declares properties, so this check only guards against a class with none.
			// In that case the Table is built with an empty column list.
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					// The database name comes from ColumnNames through reflection. A Parameters
					// property without a namesake there gives the column an empty database name.
					string columnName = GetColumnDBName(memberName);
					// Each getter builds a new OleDbParameter, so reading it here leaves the
					// commands untouched. Its DbType, Size, Precision and Scale describe the
					// column. For example, Description gives a string type of size 50, and Type
					// gives Int32 with size 0.
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// An empty CodeValues: this method never loads code values.
					// GetTableAndCodeValues is the variant that does.
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			// Table name, database table and database match what the constructor sets on the
			// entity.
			Table selectSch = new Table("StatisticsCodes", "STATS_CODES", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same walk over Parameters as GetTable, but it fills each Column's CodeValues through
		/// GetCodeColumnData, passing the four connection strings on unchanged. Because
		/// GetCodeColumn returns no codes here, every CodeValues stays empty and the result matches
		/// GetTable's.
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
					// The code dictionary from GetCodeColumn is passed in, and GetCodeColumnData
					// only queries values when that dictionary has entries.
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("StatisticsCodes", "STATS_CODES", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Loads the coded values of one column. It builds a _StatisticsCodesCodeValues by
		/// reflection with the four connection strings, then reads the instance's property named
		/// colName as an object-to-object dictionary. An empty CodeValues comes back when
		/// CodeColumns is false or codes is empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_StatisticsCodes);
					// The nested type is found by this exact name string, so renaming
					// _StatisticsCodesCodeValues makes the lookup return null.
					Type childType = parent.GetNestedType("_StatisticsCodesCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					// The constructor is chosen by its signature of four strings, in CAT, LIB,
					// LOCAL, STATS order. The argument array above must keep that order, and the
					// class must keep a constructor with exactly this parameter list.
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// The property is found on the nested type but read from obj, the instance
					// just built with the connection strings.
					PropertyInfo propInfo = typeof(_StatisticsCodesCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// Only a non-empty result is added, keyed by colName, so a column without
					// values leaves the returned CodeValues empty.
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Prepares base.DataTable for display and returns its row count. The rename step always
		/// runs. The step that adds decoded description columns runs only when CodeColumns and
		/// addCodes are both true. That step uses seletedTable, or a Table from
		/// GetTableAndCodeValues when seletedTable is null.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// Renames every column whose name is a database column listed in ColumnDBNames; for
			// example, STATS_SUBURB becomes Suburb. Columns with other names, such as computed or
			// aliased ones, keep their names. This runs first because the code step below finds
			// columns by these friendly names.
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
					// Passing a prepared Table avoids building one, and its code values, on each
					// call.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					// A column gets a description column only if it has code values and the
					// DataTable holds a column under its FriendlyName.
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// If every code maps to itself, such as {A: A, B: B}, a description
							// would only repeat the code, so no column is added. The first pair
							// that differs, such as A to Adult, sets isDiff and ends the scan.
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
								// The new string column is named FriendlyName plus Desc, such as
								// SuburbDesc, and its codes are stored under the same name so the
								// row pass can find them. DataColumnCollection.Add rejects a name
								// already present, so this step cannot be repeated on a table that
								// already has that column.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					// Skips the row pass when no description column was added.
					if(codeValuesColumns.Count > 0)
					{
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								// Every column name ending in Desc is checked against the stored
								// CodeValues, ignoring case. A column with that ending but no
								// stored entry is left unchanged.
								if(colNameOrg.EndsWith("Desc"))
								{
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Removing the four characters of Desc gives the source
										// column; for example, SuburbDesc gives Suburb.
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										try
										{
											// The source value is cast to string and looked up in
											// the codes. For example, a Suburb value N with codes
											// {N: North} writes North.
											codeKey = (string)dr[colName];
											dr[colNameOrg] = c.Codes[codeKey];
										}
										catch
										{
											// If the cast or the lookup throws, for instance on a
											// DBNull or non-string value, the description takes
											// the raw source value instead.
											dr[colNameOrg] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			// The count covers all rows, whether or not any column was renamed or decoded.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// OleDb binds ? placeholders by position, not by parameter name. The Add calls below must
		/// therefore follow the column list exactly: 17 columns, 17 parameters. When a data adapter
		/// runs the command, each parameter takes the row's Current value from the column named by
		/// its SourceColumn.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(STATS_TYPE, STATS_DESCRIPTION, STATS_COUNT, STATS_MONEY, STATS_YEAR, STATS_MONTH, STATS_DAY, STATS_HOUR, STATS_BORROWER, STATS_GROUP, STATS_CLASS, STATS_SUBURB, STATS_WARD, STATS_AREA, STATS_LOCATION, STATS_FORM, STATS_STOCK_CODE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Each Parameters getter returns a new OleDbParameter. This matters because one
			// parameter object can belong to only one parameter collection.
			param = cmd.Parameters.Add(Parameters.Type);
			// SourceColumn holds the database column name from ColumnNames. Rows must therefore be
			// saved while their columns still carry those names, before SetCodeColumns renames
			// them to property names.
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Count);
			param.SourceColumn = ColumnNames.Count;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Money);
			param.SourceColumn = ColumnNames.Money;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Year);
			param.SourceColumn = ColumnNames.Year;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Month);
			param.SourceColumn = ColumnNames.Month;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Day);
			param.SourceColumn = ColumnNames.Day;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Hour);
			param.SourceColumn = ColumnNames.Hour;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Borrower);
			param.SourceColumn = ColumnNames.Borrower;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Group);
			param.SourceColumn = ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Suburb);
			param.SourceColumn = ColumnNames.Suburb;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Ward);
			param.SourceColumn = ColumnNames.Ward;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AreaCode);
			param.SourceColumn = ColumnNames.AreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Location);
			param.SourceColumn = ColumnNames.Location;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Form);
			param.SourceColumn = ColumnNames.Form;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockCode);
			param.SourceColumn = ColumnNames.StockCode;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Sets all 17 columns, the key included, from the row's Current values. It finds the
		/// stored row by its Original STATS_TYPE, so a changed type can be saved. For example, a
		/// row edited from type 5 to 7 runs SET STATS_TYPE = 7 … WHERE STATS_TYPE = 5.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("STATS_TYPE = ?,");
			sqlBuilder.AppendLine("STATS_DESCRIPTION = ?,");
			sqlBuilder.AppendLine("STATS_COUNT = ?,");
			sqlBuilder.AppendLine("STATS_MONEY = ?,");
			sqlBuilder.AppendLine("STATS_YEAR = ?,");
			sqlBuilder.AppendLine("STATS_MONTH = ?,");
			sqlBuilder.AppendLine("STATS_DAY = ?,");
			sqlBuilder.AppendLine("STATS_HOUR = ?,");
			sqlBuilder.AppendLine("STATS_BORROWER = ?,");
			sqlBuilder.AppendLine("STATS_GROUP = ?,");
			sqlBuilder.AppendLine("STATS_CLASS = ?,");
			sqlBuilder.AppendLine("STATS_SUBURB = ?,");
			sqlBuilder.AppendLine("STATS_WARD = ?,");
			sqlBuilder.AppendLine("STATS_AREA = ?,");
			sqlBuilder.AppendLine("STATS_LOCATION = ?,");
			sqlBuilder.AppendLine("STATS_FORM = ?,");
			// The last SET line has no trailing comma because the Where clause follows it.
			sqlBuilder.AppendLine("STATS_STOCK_CODE = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("STATS_TYPE = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Count);
			param.SourceColumn = ColumnNames.Count;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Money);
			param.SourceColumn = ColumnNames.Money;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Year);
			param.SourceColumn = ColumnNames.Year;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Month);
			param.SourceColumn = ColumnNames.Month;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Day);
			param.SourceColumn = ColumnNames.Day;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Hour);
			param.SourceColumn = ColumnNames.Hour;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Borrower);
			param.SourceColumn = ColumnNames.Borrower;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Group);
			param.SourceColumn = ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Suburb);
			param.SourceColumn = ColumnNames.Suburb;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Ward);
			param.SourceColumn = ColumnNames.Ward;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.AreaCode);
			param.SourceColumn = ColumnNames.AreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Location);
			param.SourceColumn = ColumnNames.Location;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Form);
			param.SourceColumn = ColumnNames.Form;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockCode);
			param.SourceColumn = ColumnNames.StockCode;
			param.SourceVersion = DataRowVersion.Current;
			// The 18th parameter, for the Where placeholder, is a second, new Type parameter set
			// to the Original version. As a separate object, it leaves the first Type parameter on
			// the Current version.
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Matches on STATS_TYPE alone, so the delete removes every stored row with that type. It
		/// reads the Original version because a row marked deleted in a DataTable no longer has a
		/// Current version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("STATS_TYPE = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateInsertCommand, using :1 to :17 placeholders. OracleCommand
		/// binds by position unless BindByName is set, and it is not set here. The @-prefixed
		/// parameter names are therefore not used for binding, and the Add order must match the
		/// placeholder order.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(STATS_TYPE, STATS_DESCRIPTION, STATS_COUNT, STATS_MONEY, STATS_YEAR, STATS_MONTH, STATS_DAY, STATS_HOUR, STATS_BORROWER, STATS_GROUP, STATS_CLASS, STATS_SUBURB, STATS_WARD, STATS_AREA, STATS_LOCATION, STATS_FORM, STATS_STOCK_CODE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			// Parameters come from ParametersOracle, whose getters also return a new
			// OracleParameter on each read.
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Count);
			param.SourceColumn = ColumnNames.Count;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Money);
			param.SourceColumn = ColumnNames.Money;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Year);
			param.SourceColumn = ColumnNames.Year;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Month);
			param.SourceColumn = ColumnNames.Month;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Day);
			param.SourceColumn = ColumnNames.Day;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Hour);
			param.SourceColumn = ColumnNames.Hour;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Borrower);
			param.SourceColumn = ColumnNames.Borrower;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Group);
			param.SourceColumn = ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Suburb);
			param.SourceColumn = ColumnNames.Suburb;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Ward);
			param.SourceColumn = ColumnNames.Ward;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AreaCode);
			param.SourceColumn = ColumnNames.AreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Location);
			param.SourceColumn = ColumnNames.Location;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Form);
			param.SourceColumn = ColumnNames.Form;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockCode);
			param.SourceColumn = ColumnNames.StockCode;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateUpdateCommand. :1 to :17 set the columns from Current
		/// values, and :18 in the Where clause takes the Original key. Positional binding pairs
		/// each value with its placeholder purely by Add order.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("STATS_TYPE = :1,");
			sqlBuilder.AppendLine("STATS_DESCRIPTION = :2,");
			sqlBuilder.AppendLine("STATS_COUNT = :3,");
			sqlBuilder.AppendLine("STATS_MONEY = :4,");
			sqlBuilder.AppendLine("STATS_YEAR = :5,");
			sqlBuilder.AppendLine("STATS_MONTH = :6,");
			sqlBuilder.AppendLine("STATS_DAY = :7,");
			sqlBuilder.AppendLine("STATS_HOUR = :8,");
			sqlBuilder.AppendLine("STATS_BORROWER = :9,");
			sqlBuilder.AppendLine("STATS_GROUP = :10,");
			sqlBuilder.AppendLine("STATS_CLASS = :11,");
			sqlBuilder.AppendLine("STATS_SUBURB = :12,");
			sqlBuilder.AppendLine("STATS_WARD = :13,");
			sqlBuilder.AppendLine("STATS_AREA = :14,");
			sqlBuilder.AppendLine("STATS_LOCATION = :15,");
			sqlBuilder.AppendLine("STATS_FORM = :16,");
			sqlBuilder.AppendLine("STATS_STOCK_CODE = :17");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("STATS_TYPE = :18");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Count);
			param.SourceColumn = ColumnNames.Count;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Money);
			param.SourceColumn = ColumnNames.Money;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Year);
			param.SourceColumn = ColumnNames.Year;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Month);
			param.SourceColumn = ColumnNames.Month;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Day);
			param.SourceColumn = ColumnNames.Day;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Hour);
			param.SourceColumn = ColumnNames.Hour;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Borrower);
			param.SourceColumn = ColumnNames.Borrower;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Group);
			param.SourceColumn = ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Suburb);
			param.SourceColumn = ColumnNames.Suburb;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Ward);
			param.SourceColumn = ColumnNames.Ward;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.AreaCode);
			param.SourceColumn = ColumnNames.AreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Location);
			param.SourceColumn = ColumnNames.Location;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Form);
			param.SourceColumn = ColumnNames.Form;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockCode);
			param.SourceColumn = ColumnNames.StockCode;
			param.SourceVersion = DataRowVersion.Current;
			// Second, distinct Type parameter, bound to :18 with the Original version, so a
			// changed key still finds the stored row.
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateDeleteCommand: one positional :1 bound to the Original
		/// STATS_TYPE of the deleted row.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("STATS_TYPE = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Builds filter conditions for one entity. Each column property asks TearOff once and
		/// caches the WhereParameter it gets. Repeated reads of Where.Year therefore return one
		/// parameter, registered once with the entity's Query. Reading TearOff.Year directly
		/// registers a new parameter on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Entity whose ConnectionString decides the parameter provider and whose Query
			/// receives the parameters. The tear-off class reads this private field, which a nested
			/// class is allowed to do.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// One cache slot per column, null until the matching property is first read.
			/// </summary>
			private WhereParameter type = null;
			private WhereParameter description = null;
			private WhereParameter count = null;
			private WhereParameter money = null;
			private WhereParameter year = null;
			private WhereParameter month = null;
			private WhereParameter day = null;
			private WhereParameter hour = null;
			private WhereParameter borrower = null;
			private WhereParameter group = null;
			private WhereParameter borrowerClass = null;
			private WhereParameter suburb = null;
			private WhereParameter ward = null;
			private WhereParameter areaCode = null;
			private WhereParameter location = null;
			private WhereParameter form = null;
			private WhereParameter stockCode = null;
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The first read creates and registers the parameter through TearOff. Later reads
			/// return the cached one without touching Query again.
			/// </summary>
			public WhereParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
				}
			}
			public WhereParameter Description
			{
				get
				{
					if(description == null)
						description = TearOff.Description;
					return description;
				}
			}
			public WhereParameter Count
			{
				get
				{
					if(count == null)
						count = TearOff.Count;
					return count;
				}
			}
			public WhereParameter Money
			{
				get
				{
					if(money == null)
						money = TearOff.Money;
					return money;
				}
			}
			public WhereParameter Year
			{
				get
				{
					if(year == null)
						year = TearOff.Year;
					return year;
				}
			}
			public WhereParameter Month
			{
				get
				{
					if(month == null)
						month = TearOff.Month;
					return month;
				}
			}
			public WhereParameter Day
			{
				get
				{
					if(day == null)
						day = TearOff.Day;
					return day;
				}
			}
			public WhereParameter Hour
			{
				get
				{
					if(hour == null)
						hour = TearOff.Hour;
					return hour;
				}
			}
			public WhereParameter Borrower
			{
				get
				{
					if(borrower == null)
						borrower = TearOff.Borrower;
					return borrower;
				}
			}
			public WhereParameter Group
			{
				get
				{
					if(group == null)
						group = TearOff.Group;
					return group;
				}
			}
			public WhereParameter BorrowerClass
			{
				get
				{
					if(borrowerClass == null)
						borrowerClass = TearOff.BorrowerClass;
					return borrowerClass;
				}
			}
			public WhereParameter Suburb
			{
				get
				{
					if(suburb == null)
						suburb = TearOff.Suburb;
					return suburb;
				}
			}
			public WhereParameter Ward
			{
				get
				{
					if(ward == null)
						ward = TearOff.Ward;
					return ward;
				}
			}
			public WhereParameter AreaCode
			{
				get
				{
					if(areaCode == null)
						areaCode = TearOff.AreaCode;
					return areaCode;
				}
			}
			public WhereParameter Location
			{
				get
				{
					if(location == null)
						location = TearOff.Location;
					return location;
				}
			}
			public WhereParameter Form
			{
				get
				{
					if(form == null)
						form = TearOff.Form;
					return form;
				}
			}
			public WhereParameter StockCode
			{
				get
				{
					if(stockCode == null)
						stockCode = TearOff.StockCode;
					return stockCode;
				}
			}
			/// <summary>
			/// Created once per clause and bound back to it, so all its parameters go to the same
			/// entity's Query.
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
			/// Each property read builds a new WhereParameter for its column, with an OleDb or
			/// Oracle parameter object chosen from the entity's connection string. It then adds the
			/// parameter to the entity's Query and returns it to the caller.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Back-reference to the owning clause, through which the entity and its Query are
				/// reached.
				/// </summary>
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter Type
				{
					get
					{
						WhereParameter param;
						// A connection string containing CONNECT_DATA=, as found in Oracle connect
						// descriptors, gets the OracleParameter; any other gets the
						// OleDbParameter. The check is case-sensitive, so a lower-case
						// connect_data= selects OleDb.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
						else
							param = new WhereParameter(ColumnNames.Type, Parameters.Type);
						// Registration happens on every read of this property, which is why
						// WhereClause caches the result per column.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Description
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Description, ParametersOracle.Description);
						else
							param = new WhereParameter(ColumnNames.Description, Parameters.Description);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Count
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Count, ParametersOracle.Count);
						else
							param = new WhereParameter(ColumnNames.Count, Parameters.Count);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Money
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Money, ParametersOracle.Money);
						else
							param = new WhereParameter(ColumnNames.Money, Parameters.Money);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Year
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Year, ParametersOracle.Year);
						else
							param = new WhereParameter(ColumnNames.Year, Parameters.Year);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Month
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Month, ParametersOracle.Month);
						else
							param = new WhereParameter(ColumnNames.Month, Parameters.Month);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Day
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Day, ParametersOracle.Day);
						else
							param = new WhereParameter(ColumnNames.Day, Parameters.Day);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Hour
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Hour, ParametersOracle.Hour);
						else
							param = new WhereParameter(ColumnNames.Hour, Parameters.Hour);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Borrower
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Borrower, ParametersOracle.Borrower);
						else
							param = new WhereParameter(ColumnNames.Borrower, Parameters.Borrower);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Group
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Group, ParametersOracle.Group);
						else
							param = new WhereParameter(ColumnNames.Group, Parameters.Group);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter BorrowerClass
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerClass, ParametersOracle.BorrowerClass);
						else
							param = new WhereParameter(ColumnNames.BorrowerClass, Parameters.BorrowerClass);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Suburb
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Suburb, ParametersOracle.Suburb);
						else
							param = new WhereParameter(ColumnNames.Suburb, Parameters.Suburb);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Ward
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Ward, ParametersOracle.Ward);
						else
							param = new WhereParameter(ColumnNames.Ward, Parameters.Ward);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter AreaCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.AreaCode, ParametersOracle.AreaCode);
						else
							param = new WhereParameter(ColumnNames.AreaCode, Parameters.AreaCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Location
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Location, ParametersOracle.Location);
						else
							param = new WhereParameter(ColumnNames.Location, Parameters.Location);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Form
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Form, ParametersOracle.Form);
						else
							param = new WhereParameter(ColumnNames.Form, Parameters.Form);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter StockCode
				{
					get
					{
						WhereParameter param;
						// Same pattern as Type. StockCode is declared with size 1 by both
						// parameter classes, so the provider choice changes the parameter type but
						// not its size.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.StockCode, ParametersOracle.StockCode);
						else
							param = new WhereParameter(ColumnNames.StockCode, Parameters.StockCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Same lazy, cached layout as WhereClause, for aggregate parameters. Each cached
		/// AggregateParameter is created and registered once per clause.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter type = null;
			private AggregateParameter description = null;
			private AggregateParameter count = null;
			private AggregateParameter money = null;
			private AggregateParameter year = null;
			private AggregateParameter month = null;
			private AggregateParameter day = null;
			private AggregateParameter hour = null;
			private AggregateParameter borrower = null;
			private AggregateParameter group = null;
			private AggregateParameter borrowerClass = null;
			private AggregateParameter suburb = null;
			private AggregateParameter ward = null;
			private AggregateParameter areaCode = null;
			private AggregateParameter location = null;
			private AggregateParameter form = null;
			private AggregateParameter stockCode = null;
			/// <summary>
			/// Created on first read of TearOff and kept for the life of the clause.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
				}
			}
			public AggregateParameter Description
			{
				get
				{
					if(description == null)
						description = TearOff.Description;
					return description;
				}
			}
			public AggregateParameter Count
			{
				get
				{
					if(count == null)
						count = TearOff.Count;
					return count;
				}
			}
			public AggregateParameter Money
			{
				get
				{
					if(money == null)
						money = TearOff.Money;
					return money;
				}
			}
			public AggregateParameter Year
			{
				get
				{
					if(year == null)
						year = TearOff.Year;
					return year;
				}
			}
			public AggregateParameter Month
			{
				get
				{
					if(month == null)
						month = TearOff.Month;
					return month;
				}
			}
			public AggregateParameter Day
			{
				get
				{
					if(day == null)
						day = TearOff.Day;
					return day;
				}
			}
			public AggregateParameter Hour
			{
				get
				{
					if(hour == null)
						hour = TearOff.Hour;
					return hour;
				}
			}
			public AggregateParameter Borrower
			{
				get
				{
					if(borrower == null)
						borrower = TearOff.Borrower;
					return borrower;
				}
			}
			public AggregateParameter Group
			{
				get
				{
					if(group == null)
						group = TearOff.Group;
					return group;
				}
			}
			public AggregateParameter BorrowerClass
			{
				get
				{
					if(borrowerClass == null)
						borrowerClass = TearOff.BorrowerClass;
					return borrowerClass;
				}
			}
			public AggregateParameter Suburb
			{
				get
				{
					if(suburb == null)
						suburb = TearOff.Suburb;
					return suburb;
				}
			}
			public AggregateParameter Ward
			{
				get
				{
					if(ward == null)
						ward = TearOff.Ward;
					return ward;
				}
			}
			public AggregateParameter AreaCode
			{
				get
				{
					if(areaCode == null)
						areaCode = TearOff.AreaCode;
					return areaCode;
				}
			}
			public AggregateParameter Location
			{
				get
				{
					if(location == null)
						location = TearOff.Location;
					return location;
				}
			}
			public AggregateParameter Form
			{
				get
				{
					if(form == null)
						form = TearOff.Form;
					return form;
				}
			}
			public AggregateParameter StockCode
			{
				get
				{
					if(stockCode == null)
						stockCode = TearOff.StockCode;
					return stockCode;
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
			/// Each property read creates an AggregateParameter for its database column and adds it
			/// to the entity's Query. Unlike the where tear-off, it takes only the column name and
			/// does not look at the connection string.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// Owning clause; its private entity field is reachable here because this class is
				/// nested inside it.
				/// </summary>
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter Type
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Description
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Count
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Count);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Money
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Money);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Year
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Year);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Month
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Month);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Day
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Day);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Hour
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Hour);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Borrower
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Borrower);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Group
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Group);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter BorrowerClass
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerClass);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Suburb
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Suburb);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Ward
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Ward);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter AreaCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.AreaCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Location
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Location);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Form
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Form);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter StockCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StockCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Same lazy, cached layout as WhereClause, for having parameters, created and registered
		/// once per column per clause.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter type = null;
			private HavingParameter description = null;
			private HavingParameter count = null;
			private HavingParameter money = null;
			private HavingParameter year = null;
			private HavingParameter month = null;
			private HavingParameter day = null;
			private HavingParameter hour = null;
			private HavingParameter borrower = null;
			private HavingParameter group = null;
			private HavingParameter borrowerClass = null;
			private HavingParameter suburb = null;
			private HavingParameter ward = null;
			private HavingParameter areaCode = null;
			private HavingParameter location = null;
			private HavingParameter form = null;
			private HavingParameter stockCode = null;
			/// <summary>
			/// Created on first read of TearOff and kept for the life of the clause.
			/// </summary>
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
				}
			}
			public HavingParameter Description
			{
				get
				{
					if(description == null)
						description = TearOff.Description;
					return description;
				}
			}
			public HavingParameter Count
			{
				get
				{
					if(count == null)
						count = TearOff.Count;
					return count;
				}
			}
			public HavingParameter Money
			{
				get
				{
					if(money == null)
						money = TearOff.Money;
					return money;
				}
			}
			public HavingParameter Year
			{
				get
				{
					if(year == null)
						year = TearOff.Year;
					return year;
				}
			}
			public HavingParameter Month
			{
				get
				{
					if(month == null)
						month = TearOff.Month;
					return month;
				}
			}
			public HavingParameter Day
			{
				get
				{
					if(day == null)
						day = TearOff.Day;
					return day;
				}
			}
			public HavingParameter Hour
			{
				get
				{
					if(hour == null)
						hour = TearOff.Hour;
					return hour;
				}
			}
			public HavingParameter Borrower
			{
				get
				{
					if(borrower == null)
						borrower = TearOff.Borrower;
					return borrower;
				}
			}
			public HavingParameter Group
			{
				get
				{
					if(group == null)
						group = TearOff.Group;
					return group;
				}
			}
			public HavingParameter BorrowerClass
			{
				get
				{
					if(borrowerClass == null)
						borrowerClass = TearOff.BorrowerClass;
					return borrowerClass;
				}
			}
			public HavingParameter Suburb
			{
				get
				{
					if(suburb == null)
						suburb = TearOff.Suburb;
					return suburb;
				}
			}
			public HavingParameter Ward
			{
				get
				{
					if(ward == null)
						ward = TearOff.Ward;
					return ward;
				}
			}
			public HavingParameter AreaCode
			{
				get
				{
					if(areaCode == null)
						areaCode = TearOff.AreaCode;
					return areaCode;
				}
			}
			public HavingParameter Location
			{
				get
				{
					if(location == null)
						location = TearOff.Location;
					return location;
				}
			}
			public HavingParameter Form
			{
				get
				{
					if(form == null)
						form = TearOff.Form;
					return form;
				}
			}
			public HavingParameter StockCode
			{
				get
				{
					if(stockCode == null)
						stockCode = TearOff.StockCode;
					return stockCode;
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
			/// Each property read creates a HavingParameter for its database column and registers
			/// it with the entity's Query. Like the aggregate tear-off, it takes only the column
			/// name.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter Type
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Description
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Count
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Count);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Money
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Money);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Year
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Year);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Month
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Month);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Day
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Day);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Hour
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Hour);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Borrower
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Borrower);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Group
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Group);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter BorrowerClass
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerClass);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Suburb
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Suburb);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Ward
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Ward);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter AreaCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AreaCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Location
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Location);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Form
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Form);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter StockCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StockCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Maps each property name to its database column. The property names must match those in
		/// Parameters, because GetTable looks names up here by reflection. The values are used by
		/// the entity properties, the SourceColumn mappings and the clause parameters.
		/// </summary>
		public class ColumnNames
		{
			public static string Type
			{
				get{return "STATS_TYPE";}
			}
			public static string Description
			{
				get{return "STATS_DESCRIPTION";}
			}
			public static string Count
			{
				get{return "STATS_COUNT";}
			}
			public static string Money
			{
				get{return "STATS_MONEY";}
			}
			public static string Year
			{
				get{return "STATS_YEAR";}
			}
			public static string Month
			{
				get{return "STATS_MONTH";}
			}
			public static string Day
			{
				get{return "STATS_DAY";}
			}
			public static string Hour
			{
				get{return "STATS_HOUR";}
			}
			public static string Borrower
			{
				get{return "STATS_BORROWER";}
			}
			public static string Group
			{
				get{return "STATS_GROUP";}
			}
			public static string BorrowerClass
			{
				get{return "STATS_CLASS";}
			}
			public static string Suburb
			{
				get{return "STATS_SUBURB";}
			}
			public static string Ward
			{
				get{return "STATS_WARD";}
			}
			public static string AreaCode
			{
				get{return "STATS_AREA";}
			}
			public static string Location
			{
				get{return "STATS_LOCATION";}
			}
			public static string Form
			{
				get{return "STATS_FORM";}
			}
			public static string StockCode
			{
				get{return "STATS_STOCK_CODE";}
			}
		}
		/// <summary>
		/// Reverse of ColumnNames, read by GetColumnFriendlyName through reflection. Each property
		/// is named after a database column and returns the matching ColumnNames property name. A
		/// column missing here keeps its database name after SetCodeColumns.
		/// </summary>
		public class ColumnDBNames
		{
			public static string STATS_TYPE
			{
				get {return "Type";}
			}
			public static string STATS_DESCRIPTION
			{
				get {return "Description";}
			}
			public static string STATS_COUNT
			{
				get {return "Count";}
			}
			public static string STATS_MONEY
			{
				get {return "Money";}
			}
			public static string STATS_YEAR
			{
				get {return "Year";}
			}
			public static string STATS_MONTH
			{
				get {return "Month";}
			}
			public static string STATS_DAY
			{
				get {return "Day";}
			}
			public static string STATS_HOUR
			{
				get {return "Hour";}
			}
			public static string STATS_BORROWER
			{
				get {return "Borrower";}
			}
			public static string STATS_GROUP
			{
				get {return "Group";}
			}
			/// <summary>
			/// Returns BorrowerClass, the property name for STATS_CLASS, so the friendly name
			/// cannot be derived by dropping the prefix.
			/// </summary>
			public static string STATS_CLASS
			{
				get {return "BorrowerClass";}
			}
			public static string STATS_SUBURB
			{
				get {return "Suburb";}
			}
			public static string STATS_WARD
			{
				get {return "Ward";}
			}
			public static string STATS_AREA
			{
				get {return "AreaCode";}
			}
			public static string STATS_LOCATION
			{
				get {return "Location";}
			}
			public static string STATS_FORM
			{
				get {return "Form";}
			}
			public static string STATS_STOCK_CODE
			{
				get {return "StockCode";}
			}
		}
		/// <summary>
		/// OleDb parameter templates, one per column. Each getter returns a new object, so the
		/// commands and clauses can add them freely and GetTable can read their type and size. The
		/// @ names are not used for binding, since the ? placeholders bind by position.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Type
			{
				// STATS_TYPE is bound as an integer, matching the int? Type property.
				get { return new OleDbParameter("@STATS_TYPE", OleDbType.Integer);}
			}
			public static OleDbParameter Description
			{
				// Size 50 caps the Description value the parameter carries.
				get { return new OleDbParameter("@STATS_DESCRIPTION", OleDbType.VarWChar, 50);}
			}
			public static OleDbParameter Count
			{
				// Every flag column from here on is declared as a one-character Unicode string.
				get { return new OleDbParameter("@STATS_COUNT", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Money
			{
				get { return new OleDbParameter("@STATS_MONEY", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Year
			{
				get { return new OleDbParameter("@STATS_YEAR", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Month
			{
				get { return new OleDbParameter("@STATS_MONTH", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Day
			{
				get { return new OleDbParameter("@STATS_DAY", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Hour
			{
				get { return new OleDbParameter("@STATS_HOUR", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Borrower
			{
				get { return new OleDbParameter("@STATS_BORROWER", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Group
			{
				get { return new OleDbParameter("@STATS_GROUP", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter BorrowerClass
			{
				get { return new OleDbParameter("@STATS_CLASS", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Suburb
			{
				get { return new OleDbParameter("@STATS_SUBURB", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Ward
			{
				get { return new OleDbParameter("@STATS_WARD", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter AreaCode
			{
				get { return new OleDbParameter("@STATS_AREA", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Location
			{
				get { return new OleDbParameter("@STATS_LOCATION", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Form
			{
				get { return new OleDbParameter("@STATS_FORM", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter StockCode
			{
				get { return new OleDbParameter("@STATS_STOCK_CODE", OleDbType.VarWChar, 1);}
			}
		}
		/// <summary>
		/// Oracle versions of the same templates, used by the O-suffixed commands and, for Oracle
		/// connection strings, by WhereParameterTearOff. The types mirror Parameters: Int32 for the
		/// key, NVarchar2 of 50 for the description and NVarchar2 of 1 for the flags.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Type
			{
				get { return new OracleParameter("@STATS_TYPE", OracleDbType.Int32);}
			}
			public static OracleParameter Description
			{
				get { return new OracleParameter("@STATS_DESCRIPTION", OracleDbType.NVarchar2, 50);}
			}
			public static OracleParameter Count
			{
				get { return new OracleParameter("@STATS_COUNT", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Money
			{
				get { return new OracleParameter("@STATS_MONEY", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Year
			{
				get { return new OracleParameter("@STATS_YEAR", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Month
			{
				get { return new OracleParameter("@STATS_MONTH", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Day
			{
				get { return new OracleParameter("@STATS_DAY", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Hour
			{
				get { return new OracleParameter("@STATS_HOUR", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Borrower
			{
				get { return new OracleParameter("@STATS_BORROWER", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Group
			{
				get { return new OracleParameter("@STATS_GROUP", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter BorrowerClass
			{
				get { return new OracleParameter("@STATS_CLASS", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Suburb
			{
				get { return new OracleParameter("@STATS_SUBURB", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Ward
			{
				get { return new OracleParameter("@STATS_WARD", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter AreaCode
			{
				get { return new OracleParameter("@STATS_AREA", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Location
			{
				get { return new OracleParameter("@STATS_LOCATION", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Form
			{
				get { return new OracleParameter("@STATS_FORM", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter StockCode
			{
				get { return new OracleParameter("@STATS_STOCK_CODE", OracleDbType.NVarchar2, 1);}
			}
		}
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds nothing here by reflection and returns an
		/// empty dictionary for every column.
		/// </summary>
		public class _StatisticsCodesCodes
		{
		}
		/// <summary>
		/// Built by reflection in GetCodeColumnData through the four-string constructor, which
		/// stores the connection strings on the DataEntityCodes base. GetCodeColumnData then reads
		/// from it a property named after a column, and this class itself declares no such
		/// property.
		/// </summary>
		public class _StatisticsCodesCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			/// <summary>
			/// Leaves the base connection strings unset; GetCodeColumnData never uses this
			/// constructor.
			/// </summary>
			public _StatisticsCodesCodeValues()
			{

				db = string.Empty;
			}
			public _StatisticsCodesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
		/// Filled on first read by the Where, Aggregate and Having properties, and set back to null
		/// by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
