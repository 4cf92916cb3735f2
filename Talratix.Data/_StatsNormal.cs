/*
 * Maps rows of the STATS_NORMAL table onto typed properties and gives the base entity what it
 * needs to read and save them: insert, update and delete commands for both an OLE DB and an Oracle
 * connection, and fluent where, aggregate and having builders that register parameters on the
 * entity's Query. The clause builders are created lazily and shared until FlushData drops them.
 * Reflection helpers translate between database column names and property names and describe every
 * column as a Table. SetCodeColumns then post-processes a loaded DataTable, first renaming
 * database columns to property names and then adding description columns filled from lookup tables
 * listed in _StatsNormalCodes.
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
	/// Data entity for the STATS_NORMAL table; a row is identified by all of its key fields together.
	/// </summary>
	public abstract class _StatsNormal : DataEntity
	{
		/// <summary>
		/// Sets the table identity the base class works with. CodeColumns set to true is what lets
		/// GetCodeColumn and GetCodeColumnData return lookup data and lets SetCodeColumns add
		/// description columns; with it false the first two return empty results and SetCodeColumns
		/// only renames columns.
		/// </summary>
		public _StatsNormal()
		{
			// The table name is concatenated straight into every SQL statement built below, so it
			// must hold a plain table name.
			base.Table = @"STATS_NORMAL";
			base.IsView = false;
			// GetTable and GetTableAndCodeValues report this same enum value, converted to text,
			// as the table's database.
			base.DatabaseValue = TalratixDatabase.STATS;
			base.CodeColumns = true;
		}
		/// <summary>
		/// Each accessor passes the database column name from ColumnNames (here SN_TYPE) to the
		/// base helpers, so the column is addressed by that name and not by the property name. Type
		/// is the first of the fourteen columns that the update and delete commands match on to
		/// find a row.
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
		public int? Year
		{
			get
			{
				return GetInt(ColumnNames.Year);
			}
			set
			{
				SetInt(ColumnNames.Year, value);
			}
		}
		public int? Month
		{
			get
			{
				return GetInt(ColumnNames.Month);
			}
			set
			{
				SetInt(ColumnNames.Month, value);
			}
		}
		public int? Day
		{
			get
			{
				return GetInt(ColumnNames.Day);
			}
			set
			{
				SetInt(ColumnNames.Day, value);
			}
		}
		/// <summary>
		/// Year, Month, Day and Hour are separate integer columns of the row key; nothing here
		/// checks their ranges, so a value such as Month 13 or Hour 24 is passed on unchanged.
		/// </summary>
		public int? Hour
		{
			get
			{
				return GetInt(ColumnNames.Hour);
			}
			set
			{
				SetInt(ColumnNames.Hour, value);
			}
		}
		/// <summary>
		/// BorrowerType, BorrowerGroup, BorrowerClass, LocationCode, StockFormCode and
		/// StockStatsCode have lookup entries in _StatsNormalCodes and can get a description column
		/// from SetCodeColumns; the suburb, ward and area codes have no entry and never do. The
		/// setter does not compare the length against the parameter size of 10 used when saving.
		/// </summary>
		public string BorrowerType
		{
			get
			{
				return GetString(ColumnNames.BorrowerType);
			}
			set
			{
				SetString(ColumnNames.BorrowerType, value);
			}
		}
		public string BorrowerGroup
		{
			get
			{
				return GetString(ColumnNames.BorrowerGroup);
			}
			set
			{
				SetString(ColumnNames.BorrowerGroup, value);
			}
		}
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
		/// <summary>
		/// Suburb, ward and area codes are plain strings of the key with no lookup table, so
		/// GetCodeColumn returns an empty dictionary for them.
		/// </summary>
		public string BorrowerSuburbCode
		{
			get
			{
				return GetString(ColumnNames.BorrowerSuburbCode);
			}
			set
			{
				SetString(ColumnNames.BorrowerSuburbCode, value);
			}
		}
		public string BorrowerWardCode
		{
			get
			{
				return GetString(ColumnNames.BorrowerWardCode);
			}
			set
			{
				SetString(ColumnNames.BorrowerWardCode, value);
			}
		}
		public string BorrowerAreaCode
		{
			get
			{
				return GetString(ColumnNames.BorrowerAreaCode);
			}
			set
			{
				SetString(ColumnNames.BorrowerAreaCode, value);
			}
		}
		/// <summary>
		/// LocationCode is the one string column whose save parameter is sized 20 rather than 10.
		/// </summary>
		public string LocationCode
		{
			get
			{
				return GetString(ColumnNames.LocationCode);
			}
			set
			{
				SetString(ColumnNames.LocationCode, value);
			}
		}
		public string StockFormCode
		{
			get
			{
				return GetString(ColumnNames.StockFormCode);
			}
			set
			{
				SetString(ColumnNames.StockFormCode, value);
			}
		}
		public string StockStatsCode
		{
			get
			{
				return GetString(ColumnNames.StockStatsCode);
			}
			set
			{
				SetString(ColumnNames.StockStatsCode, value);
			}
		}
		/// <summary>
		/// Count, Amount and Date are the only columns outside the row key: the update command
		/// writes them but no update or delete WHERE condition tests them.
		/// </summary>
		public int? Count
		{
			get
			{
				return GetInt(ColumnNames.Count);
			}
			set
			{
				SetInt(ColumnNames.Count, value);
			}
		}
		/// <summary>
		/// Amount is saved through a decimal parameter with precision 10 and scale 2, which leaves
		/// eight digits before the point, so the largest value that fits is 99,999,999.99.
		/// </summary>
		public decimal? Amount
		{
			get
			{
				return GetDecimal(ColumnNames.Amount);
			}
			set
			{
				SetDecimal(ColumnNames.Amount, value);
			}
		}
		/// <summary>
		/// Date is saved as DBTimeStamp through OLE DB and as OracleDbType.Date through Oracle.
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
		/// The clause is created on first use and kept until FlushData, so a chain such as
		/// Where.Year followed by Where.Month adds both conditions to the same Query; each column's
		/// WhereParameter is also cached inside the clause.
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
		/// Created on first use and shared by every later access until FlushData resets it, so
		/// repeated reads of one column return one AggregateParameter registered once.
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
		/// Same lazy pattern as Where and Aggregate: the HavingClause lives until FlushData and
		/// caches one HavingParameter per column.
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
		/// The clause caches are dropped before the base flush so that the next query starts with
		/// fresh clause objects; a cached WhereParameter would otherwise be handed back without
		/// going through the tear-off again and so would never be added to a new Query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Turns a database column name into the property name by reading the ColumnDBNames
		/// property of that name, for example "SN_BOR_SUBURB" gives "BorrowerSuburbCode";
		/// SetCodeColumns uses it to rename DataTable columns.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// GetProperty matches the exact, case-sensitive public property name, so "sn_type" or
			// an alias not declared in ColumnDBNames finds nothing.
			PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
			if(propInfo == null)
			{
				// An unknown name gives an empty string, which SetCodeColumns reads as "leave this
				// column's name as it is".
				return string.Empty;
			}
			// The properties are static, so no target object is passed to GetValue.
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// The reverse of GetColumnFriendlyName: a property name such as "Amount" gives "SN_AMOUNT"
		/// from ColumnNames, and an unknown name gives an empty string.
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
		/// Returns the lookup description for a coded column, keyed by "Db", "Table", "Column",
		/// "ColumnDesc", "TableDb", "ColumnDb" and "ColumnDescDb"; a column with no entry, or any
		/// column when CodeColumns is false, gets an empty dictionary, and callers treat Count 0 as
		/// "not coded".
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				// The name has to equal a property of _StatsNormalCodes exactly, so the six coded
				// property names there must stay identical to the property names of this class.
				PropertyInfo propInfo = typeof(_StatsNormalCodes).GetProperty(colName);
				if(propInfo != null)
				{
					// Each read of a _StatsNormalCodes property builds a new dictionary, so the
					// caller may change the result without affecting later calls.
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes every column of STATS_NORMAL without touching the database: one Column per
		/// property of Parameters, carrying the database name, property name, type and size taken
		/// from the parameter definitions, plus the lookup description but empty code values.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// Parameters declares seventeen public static properties, one per column, and its
			// property names are the entity's property names, which is what lets GetColumnDBName
			// and GetCodeColumn be called with them; columns come out in the order reflection
			// returns those properties.
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					// Each getter builds a fresh parameter, which is read here only for its type
					// metadata.
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					// The DbType text follows from the OleDbType, for example Integer gives
					// "Int32", VarWChar gives "String", Decimal gives "Decimal" and DBTimeStamp
					// gives "DateTime".
					string dataType = parameter.DbType.ToString();
					// Size is 10 or 20 for the string columns and 0 for the rest; precision and
					// scale are 10 and 2 for Amount and 0 for every other column, because only
					// Amount sets them.
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					// Code values stay empty here; GetTableAndCodeValues is the variant that loads
					// them.
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			// The false argument matches IsView set in the constructor.
			Table selectSch = new Table("StatsNormal", "STATS_NORMAL", TalratixDatabase.STATS.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same column walk as GetTable, but for each of the six coded columns it also reads the
		/// code-to-description pairs from the lookup tables, so calling it costs one lookup per
		/// coded column; the four connection strings are passed on to the lookup object.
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
					// GetCodeColumnData builds a new lookup object per column, so nothing fetched
					// here is reused between columns or between calls.
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("StatsNormal", "STATS_NORMAL", TalratixDatabase.STATS.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Loads the code-to-description pairs for one column and returns them wrapped in a
		/// CodeValues keyed by the column's property name; for an uncoded column, for CodeColumns
		/// false, or for a lookup that returns nothing, the result is an empty CodeValues.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				// The codes dictionary serves only as the "is this column coded" test; its
				// contents are not read here.
				if(codes.Count > 0)
				{
					Type parent = typeof(_StatsNormal);
					// The string must match the nested class name below, because the constructor
					// is looked up on the type found by name.
					Type childType = parent.GetNestedType("_StatsNormalCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					// Uses the constructor taking the four connection strings, so the lookup
					// properties below can find the LOCAL connection through the base class.
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// The property name must equal colName, and reading it runs the lookup query
					// for that column the first time it is read on this object.
					PropertyInfo propInfo = typeof(_StatsNormalCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// An empty lookup result leaves the column without code values, so
					// SetCodeColumns will not add a description column for it.
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Post-processes base.DataTable after a load: renames known database columns to property
		/// names, then, when CodeColumns and addCodes are both true, adds a
		/// "&lt;PropertyName&gt;Desc" string column for each coded column whose codes differ from
		/// their descriptions and fills it row by row. Returns the row count whatever was done.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// Renaming runs first because the later steps find columns by property name; a column
			// such as "SN_BOR_TYPE" becomes "BorrowerType" while columns without a ColumnDBNames
			// entry keep their names. After this the table's column names no longer equal the
			// ColumnNames values.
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
					// A Table passed in is reused as is; only when it is null are the code values
					// fetched, which means one lookup query per coded column.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// A description column is considered only when the column has code values
						// and is present in the loaded table under its property name, which holds
						// only because of the renaming above.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// If every code equals its description, for example codes {"A": "A",
							// "B": "B"}, a description column would only repeat the code, so none
							// is added; one pair such as {"A": "Adult"} is enough to add it.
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
								// The new column is named by appending "Desc", for example
								// "BorrowerTypeDesc". Adding a column whose name is already in the
								// table makes DataColumnCollection throw, so this step expects a
								// table that has not been processed before.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								// The codes are stored under the description column's name so the
								// row loop below can find them from that column.
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					// The row walk is skipped entirely when no description column was added.
					if(codeValuesColumns.Count > 0)
					{
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							// The inner loop covers all columns, including those just added, and
							// only acts on names ending in "Desc".
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								if(colNameOrg.EndsWith("Desc"))
								{
									// Find returns the first CodeValues whose column name matches
									// ignoring case, or null when the "Desc" column was not added
									// here, in which case the column is left alone.
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Stripping the four characters of "Desc" recovers the
										// code column, for example "BorrowerTypeDesc" gives
										// "BorrowerType".
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										try
										{
											// The code cell is cast to string and its description
											// looked up; for a row with BorrowerType "A" and codes
											// {"A": "Adult"} the description column receives
											// "Adult".
											codeKey = (string)dr[colName];
											dr[colNameOrg] = c.Codes[codeKey];
										}
										catch
										{
											// If the cast or the lookup throws, for example a
											// DBNull cell cannot be cast to string, the raw cell
											// value is copied so the description column shows the
											// code itself, or stays null.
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
		/// Builds the OLE DB insert for the data adapter: all seventeen columns, each parameter
		/// reading the Current version of the row, which is the only version an added row has.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(SN_TYPE, SN_YEAR, SN_MONTH, SN_DAY, SN_HOUR, SN_BOR_TYPE, SN_BOR_GROUP, SN_BOR_CLASS, SN_BOR_SUBURB, SN_BOR_WARD, SN_BOR_AREA, SN_LOCATION, SN_STK_FORM, SN_STK_STATS, SN_COUNT, SN_AMOUNT, SN_DATE)");
			sqlBuilder.AppendLine("Values");
			// OLE DB binds "?" markers by position and ignores parameter names, so the parameters
			// below must be added in exactly the order of the column list above.
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Each Parameters getter returns a new object, which is required because a parameter
			// object can belong to only one command's collection. SourceColumn is the database
			// column name, so the adapter reads the value from a DataTable column with that name.
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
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
			param = cmd.Parameters.Add(Parameters.BorrowerType);
			param.SourceColumn = ColumnNames.BorrowerType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerGroup);
			param.SourceColumn = ColumnNames.BorrowerGroup;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerSuburbCode);
			param.SourceColumn = ColumnNames.BorrowerSuburbCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerWardCode);
			param.SourceColumn = ColumnNames.BorrowerWardCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerAreaCode);
			param.SourceColumn = ColumnNames.BorrowerAreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockFormCode);
			param.SourceColumn = ColumnNames.StockFormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockStatsCode);
			param.SourceColumn = ColumnNames.StockStatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Count);
			param.SourceColumn = ColumnNames.Count;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Amount);
			param.SourceColumn = ColumnNames.Amount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Builds the OLE DB update: seventeen SET markers read the Current values, then fourteen
		/// WHERE markers read the Original values of the key columns, thirty-one parameters in all.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("SN_TYPE = ?,");
			sqlBuilder.AppendLine("SN_YEAR = ?,");
			sqlBuilder.AppendLine("SN_MONTH = ?,");
			sqlBuilder.AppendLine("SN_DAY = ?,");
			sqlBuilder.AppendLine("SN_HOUR = ?,");
			sqlBuilder.AppendLine("SN_BOR_TYPE = ?,");
			sqlBuilder.AppendLine("SN_BOR_GROUP = ?,");
			sqlBuilder.AppendLine("SN_BOR_CLASS = ?,");
			sqlBuilder.AppendLine("SN_BOR_SUBURB = ?,");
			sqlBuilder.AppendLine("SN_BOR_WARD = ?,");
			sqlBuilder.AppendLine("SN_BOR_AREA = ?,");
			sqlBuilder.AppendLine("SN_LOCATION = ?,");
			sqlBuilder.AppendLine("SN_STK_FORM = ?,");
			sqlBuilder.AppendLine("SN_STK_STATS = ?,");
			sqlBuilder.AppendLine("SN_COUNT = ?,");
			sqlBuilder.AppendLine("SN_AMOUNT = ?,");
			sqlBuilder.AppendLine("SN_DATE = ?");
			sqlBuilder.AppendLine("Where");
			// The WHERE part lists only the fourteen key columns, so a row is found by its key
			// regardless of its Count, Amount and Date.
			sqlBuilder.AppendLine("SN_TYPE = ?");
			sqlBuilder.AppendLine("and SN_YEAR = ?");
			sqlBuilder.AppendLine("and SN_MONTH = ?");
			sqlBuilder.AppendLine("and SN_DAY = ?");
			sqlBuilder.AppendLine("and SN_HOUR = ?");
			sqlBuilder.AppendLine("and SN_BOR_TYPE = ?");
			sqlBuilder.AppendLine("and SN_BOR_GROUP = ?");
			sqlBuilder.AppendLine("and SN_BOR_CLASS = ?");
			sqlBuilder.AppendLine("and SN_BOR_SUBURB = ?");
			sqlBuilder.AppendLine("and SN_BOR_WARD = ?");
			sqlBuilder.AppendLine("and SN_BOR_AREA = ?");
			sqlBuilder.AppendLine("and SN_LOCATION = ?");
			sqlBuilder.AppendLine("and SN_STK_FORM = ?");
			sqlBuilder.AppendLine("and SN_STK_STATS = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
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
			param = cmd.Parameters.Add(Parameters.BorrowerType);
			param.SourceColumn = ColumnNames.BorrowerType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerGroup);
			param.SourceColumn = ColumnNames.BorrowerGroup;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerSuburbCode);
			param.SourceColumn = ColumnNames.BorrowerSuburbCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerWardCode);
			param.SourceColumn = ColumnNames.BorrowerWardCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerAreaCode);
			param.SourceColumn = ColumnNames.BorrowerAreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockFormCode);
			param.SourceColumn = ColumnNames.StockFormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockStatsCode);
			param.SourceColumn = ColumnNames.StockStatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Count);
			param.SourceColumn = ColumnNames.Count;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Amount);
			param.SourceColumn = ColumnNames.Amount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			// The key columns are added a second time with DataRowVersion.Original so that a row
			// whose key was edited in memory is still found under the key it had when loaded,
			// while the SET part writes the new key.
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Year);
			param.SourceColumn = ColumnNames.Year;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Month);
			param.SourceColumn = ColumnNames.Month;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Day);
			param.SourceColumn = ColumnNames.Day;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Hour);
			param.SourceColumn = ColumnNames.Hour;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerType);
			param.SourceColumn = ColumnNames.BorrowerType;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerGroup);
			param.SourceColumn = ColumnNames.BorrowerGroup;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerSuburbCode);
			param.SourceColumn = ColumnNames.BorrowerSuburbCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerWardCode);
			param.SourceColumn = ColumnNames.BorrowerWardCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerAreaCode);
			param.SourceColumn = ColumnNames.BorrowerAreaCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.StockFormCode);
			param.SourceColumn = ColumnNames.StockFormCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.StockStatsCode);
			param.SourceColumn = ColumnNames.StockStatsCode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Builds the OLE DB delete, matching all fourteen key columns.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("SN_TYPE = ?");
			sqlBuilder.AppendLine("and SN_YEAR = ?");
			sqlBuilder.AppendLine("and SN_MONTH = ?");
			sqlBuilder.AppendLine("and SN_DAY = ?");
			sqlBuilder.AppendLine("and SN_HOUR = ?");
			sqlBuilder.AppendLine("and SN_BOR_TYPE = ?");
			sqlBuilder.AppendLine("and SN_BOR_GROUP = ?");
			sqlBuilder.AppendLine("and SN_BOR_CLASS = ?");
			sqlBuilder.AppendLine("and SN_BOR_SUBURB = ?");
			sqlBuilder.AppendLine("and SN_BOR_WARD = ?");
			sqlBuilder.AppendLine("and SN_BOR_AREA = ?");
			sqlBuilder.AppendLine("and SN_LOCATION = ?");
			sqlBuilder.AppendLine("and SN_STK_FORM = ?");
			sqlBuilder.AppendLine("and SN_STK_STATS = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			// Deleted rows keep only their Original version, so every delete parameter reads that
			// version.
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Year);
			param.SourceColumn = ColumnNames.Year;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Month);
			param.SourceColumn = ColumnNames.Month;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Day);
			param.SourceColumn = ColumnNames.Day;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.Hour);
			param.SourceColumn = ColumnNames.Hour;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerType);
			param.SourceColumn = ColumnNames.BorrowerType;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerGroup);
			param.SourceColumn = ColumnNames.BorrowerGroup;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerSuburbCode);
			param.SourceColumn = ColumnNames.BorrowerSuburbCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerWardCode);
			param.SourceColumn = ColumnNames.BorrowerWardCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.BorrowerAreaCode);
			param.SourceColumn = ColumnNames.BorrowerAreaCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.StockFormCode);
			param.SourceColumn = ColumnNames.StockFormCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(Parameters.StockStatsCode);
			param.SourceColumn = ColumnNames.StockStatsCode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateInsertCommand with the same seventeen columns in the same
		/// order.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(SN_TYPE, SN_YEAR, SN_MONTH, SN_DAY, SN_HOUR, SN_BOR_TYPE, SN_BOR_GROUP, SN_BOR_CLASS, SN_BOR_SUBURB, SN_BOR_WARD, SN_BOR_AREA, SN_LOCATION, SN_STK_FORM, SN_STK_STATS, SN_COUNT, SN_AMOUNT, SN_DATE)");
			sqlBuilder.AppendLine("Values");
			// The markers are numbered :1 to :17; the parameters below are named "@SN_..." and do
			// not match those names, so they are bound by position, which is the OracleCommand
			// default, and their order must follow the column list.
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			// ParametersOracle getters also return a new object on each read, so the same
			// definition can be used twice in one command, as the update below does.
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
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
			param = cmd.Parameters.Add(ParametersOracle.BorrowerType);
			param.SourceColumn = ColumnNames.BorrowerType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerGroup);
			param.SourceColumn = ColumnNames.BorrowerGroup;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerSuburbCode);
			param.SourceColumn = ColumnNames.BorrowerSuburbCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerWardCode);
			param.SourceColumn = ColumnNames.BorrowerWardCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerAreaCode);
			param.SourceColumn = ColumnNames.BorrowerAreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockFormCode);
			param.SourceColumn = ColumnNames.StockFormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockStatsCode);
			param.SourceColumn = ColumnNames.StockStatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Count);
			param.SourceColumn = ColumnNames.Count;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Amount);
			param.SourceColumn = ColumnNames.Amount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateUpdateCommand: :1 to :17 take Current values for the SET
		/// part and :18 to :31 take Original key values for the WHERE part.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("SN_TYPE = :1,");
			sqlBuilder.AppendLine("SN_YEAR = :2,");
			sqlBuilder.AppendLine("SN_MONTH = :3,");
			sqlBuilder.AppendLine("SN_DAY = :4,");
			sqlBuilder.AppendLine("SN_HOUR = :5,");
			sqlBuilder.AppendLine("SN_BOR_TYPE = :6,");
			sqlBuilder.AppendLine("SN_BOR_GROUP = :7,");
			sqlBuilder.AppendLine("SN_BOR_CLASS = :8,");
			sqlBuilder.AppendLine("SN_BOR_SUBURB = :9,");
			sqlBuilder.AppendLine("SN_BOR_WARD = :10,");
			sqlBuilder.AppendLine("SN_BOR_AREA = :11,");
			sqlBuilder.AppendLine("SN_LOCATION = :12,");
			sqlBuilder.AppendLine("SN_STK_FORM = :13,");
			sqlBuilder.AppendLine("SN_STK_STATS = :14,");
			sqlBuilder.AppendLine("SN_COUNT = :15,");
			sqlBuilder.AppendLine("SN_AMOUNT = :16,");
			sqlBuilder.AppendLine("SN_DATE = :17");
			sqlBuilder.AppendLine("Where");
			// Marker numbering continues at :18 because these are the eighteenth to thirty-first
			// parameters added below.
			sqlBuilder.AppendLine("SN_TYPE = :18");
			sqlBuilder.AppendLine("and SN_YEAR = :19");
			sqlBuilder.AppendLine("and SN_MONTH = :20");
			sqlBuilder.AppendLine("and SN_DAY = :21");
			sqlBuilder.AppendLine("and SN_HOUR = :22");
			sqlBuilder.AppendLine("and SN_BOR_TYPE = :23");
			sqlBuilder.AppendLine("and SN_BOR_GROUP = :24");
			sqlBuilder.AppendLine("and SN_BOR_CLASS = :25");
			sqlBuilder.AppendLine("and SN_BOR_SUBURB = :26");
			sqlBuilder.AppendLine("and SN_BOR_WARD = :27");
			sqlBuilder.AppendLine("and SN_BOR_AREA = :28");
			sqlBuilder.AppendLine("and SN_LOCATION = :29");
			sqlBuilder.AppendLine("and SN_STK_FORM = :30");
			sqlBuilder.AppendLine("and SN_STK_STATS = :31");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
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
			param = cmd.Parameters.Add(ParametersOracle.BorrowerType);
			param.SourceColumn = ColumnNames.BorrowerType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerGroup);
			param.SourceColumn = ColumnNames.BorrowerGroup;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerSuburbCode);
			param.SourceColumn = ColumnNames.BorrowerSuburbCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerWardCode);
			param.SourceColumn = ColumnNames.BorrowerWardCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerAreaCode);
			param.SourceColumn = ColumnNames.BorrowerAreaCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockFormCode);
			param.SourceColumn = ColumnNames.StockFormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockStatsCode);
			param.SourceColumn = ColumnNames.StockStatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Count);
			param.SourceColumn = ColumnNames.Count;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Amount);
			param.SourceColumn = ColumnNames.Amount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			// From here on the key columns repeat with Original values, in the same order as
			// markers :18 to :31.
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Year);
			param.SourceColumn = ColumnNames.Year;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Month);
			param.SourceColumn = ColumnNames.Month;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Day);
			param.SourceColumn = ColumnNames.Day;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Hour);
			param.SourceColumn = ColumnNames.Hour;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerType);
			param.SourceColumn = ColumnNames.BorrowerType;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerGroup);
			param.SourceColumn = ColumnNames.BorrowerGroup;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerSuburbCode);
			param.SourceColumn = ColumnNames.BorrowerSuburbCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerWardCode);
			param.SourceColumn = ColumnNames.BorrowerWardCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerAreaCode);
			param.SourceColumn = ColumnNames.BorrowerAreaCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.StockFormCode);
			param.SourceColumn = ColumnNames.StockFormCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.StockStatsCode);
			param.SourceColumn = ColumnNames.StockStatsCode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateDeleteCommand; markers :1 to :14 take the Original values of
		/// the key columns in the listed order.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("SN_TYPE = :1");
			sqlBuilder.AppendLine("and SN_YEAR = :2");
			sqlBuilder.AppendLine("and SN_MONTH = :3");
			sqlBuilder.AppendLine("and SN_DAY = :4");
			sqlBuilder.AppendLine("and SN_HOUR = :5");
			sqlBuilder.AppendLine("and SN_BOR_TYPE = :6");
			sqlBuilder.AppendLine("and SN_BOR_GROUP = :7");
			sqlBuilder.AppendLine("and SN_BOR_CLASS = :8");
			sqlBuilder.AppendLine("and SN_BOR_SUBURB = :9");
			sqlBuilder.AppendLine("and SN_BOR_WARD = :10");
			sqlBuilder.AppendLine("and SN_BOR_AREA = :11");
			sqlBuilder.AppendLine("and SN_LOCATION = :12");
			sqlBuilder.AppendLine("and SN_STK_FORM = :13");
			sqlBuilder.AppendLine("and SN_STK_STATS = :14");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Year);
			param.SourceColumn = ColumnNames.Year;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Month);
			param.SourceColumn = ColumnNames.Month;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Day);
			param.SourceColumn = ColumnNames.Day;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.Hour);
			param.SourceColumn = ColumnNames.Hour;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerType);
			param.SourceColumn = ColumnNames.BorrowerType;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerGroup);
			param.SourceColumn = ColumnNames.BorrowerGroup;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerClass);
			param.SourceColumn = ColumnNames.BorrowerClass;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerSuburbCode);
			param.SourceColumn = ColumnNames.BorrowerSuburbCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerWardCode);
			param.SourceColumn = ColumnNames.BorrowerWardCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerAreaCode);
			param.SourceColumn = ColumnNames.BorrowerAreaCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.StockFormCode);
			param.SourceColumn = ColumnNames.StockFormCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(ParametersOracle.StockStatsCode);
			param.SourceColumn = ColumnNames.StockStatsCode;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Fluent builder for WHERE conditions: each property returns the one WhereParameter for
		/// its column, creating and registering it on the entity's Query on first read through the
		/// tear-off.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The owning entity, read by the tear-off for its ConnectionString and Query.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Per-column caches, null until the column's property is first read; they make
			/// repeated reads of one property return the same registered parameter.
			/// </summary>
			private WhereParameter type = null;
			private WhereParameter year = null;
			private WhereParameter month = null;
			private WhereParameter day = null;
			private WhereParameter hour = null;
			private WhereParameter borrowerType = null;
			private WhereParameter borrowerGroup = null;
			private WhereParameter borrowerClass = null;
			private WhereParameter borrowerSuburbCode = null;
			private WhereParameter borrowerWardCode = null;
			private WhereParameter borrowerAreaCode = null;
			private WhereParameter locationCode = null;
			private WhereParameter stockFormCode = null;
			private WhereParameter stockStatsCode = null;
			private WhereParameter count = null;
			private WhereParameter amount = null;
			private WhereParameter date = null;
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// On first read the tear-off creates and registers the parameter; later reads return
			/// the cached one without registering again.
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
			public WhereParameter BorrowerType
			{
				get
				{
					if(borrowerType == null)
						borrowerType = TearOff.BorrowerType;
					return borrowerType;
				}
			}
			public WhereParameter BorrowerGroup
			{
				get
				{
					if(borrowerGroup == null)
						borrowerGroup = TearOff.BorrowerGroup;
					return borrowerGroup;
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
			public WhereParameter BorrowerSuburbCode
			{
				get
				{
					if(borrowerSuburbCode == null)
						borrowerSuburbCode = TearOff.BorrowerSuburbCode;
					return borrowerSuburbCode;
				}
			}
			public WhereParameter BorrowerWardCode
			{
				get
				{
					if(borrowerWardCode == null)
						borrowerWardCode = TearOff.BorrowerWardCode;
					return borrowerWardCode;
				}
			}
			public WhereParameter BorrowerAreaCode
			{
				get
				{
					if(borrowerAreaCode == null)
						borrowerAreaCode = TearOff.BorrowerAreaCode;
					return borrowerAreaCode;
				}
			}
			public WhereParameter LocationCode
			{
				get
				{
					if(locationCode == null)
						locationCode = TearOff.LocationCode;
					return locationCode;
				}
			}
			public WhereParameter StockFormCode
			{
				get
				{
					if(stockFormCode == null)
						stockFormCode = TearOff.StockFormCode;
					return stockFormCode;
				}
			}
			public WhereParameter StockStatsCode
			{
				get
				{
					if(stockStatsCode == null)
						stockStatsCode = TearOff.StockStatsCode;
					return stockStatsCode;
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
			public WhereParameter Amount
			{
				get
				{
					if(amount == null)
						amount = TearOff.Amount;
					return amount;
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
			/// Created on first use; one tear-off serves every column of this clause.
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
			/// Creates a new WhereParameter and adds it to the Query on every read, unlike
			/// WhereClause which caches; reading a tear-off property twice therefore registers two
			/// conditions on the same column.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// The clause this tear-off adds to; being nested in WhereClause, the tear-off can
				/// read that clause's private entity field.
				/// </summary>
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				/// <summary>
				/// The provider is chosen when the parameter is created, by looking at the entity's
				/// connection string, so that string has to be set before the first condition is
				/// added.
				/// </summary>
				public WhereParameter Type
				{
					get
					{
						WhereParameter param;
						// A connection string containing "CONNECT_DATA=" is treated as Oracle and
						// gets the Oracle parameter definition; any other string gets the OLE DB
						// one.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
						else
							param = new WhereParameter(ColumnNames.Type, Parameters.Type);
						// Registration happens on read, so merely touching this property adds a
						// parameter to the Query.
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
				public WhereParameter BorrowerType
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerType, ParametersOracle.BorrowerType);
						else
							param = new WhereParameter(ColumnNames.BorrowerType, Parameters.BorrowerType);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter BorrowerGroup
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerGroup, ParametersOracle.BorrowerGroup);
						else
							param = new WhereParameter(ColumnNames.BorrowerGroup, Parameters.BorrowerGroup);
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
				public WhereParameter BorrowerSuburbCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerSuburbCode, ParametersOracle.BorrowerSuburbCode);
						else
							param = new WhereParameter(ColumnNames.BorrowerSuburbCode, Parameters.BorrowerSuburbCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter BorrowerWardCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerWardCode, ParametersOracle.BorrowerWardCode);
						else
							param = new WhereParameter(ColumnNames.BorrowerWardCode, Parameters.BorrowerWardCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter BorrowerAreaCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerAreaCode, ParametersOracle.BorrowerAreaCode);
						else
							param = new WhereParameter(ColumnNames.BorrowerAreaCode, Parameters.BorrowerAreaCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter LocationCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
						else
							param = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter StockFormCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.StockFormCode, ParametersOracle.StockFormCode);
						else
							param = new WhereParameter(ColumnNames.StockFormCode, Parameters.StockFormCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter StockStatsCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.StockStatsCode, ParametersOracle.StockStatsCode);
						else
							param = new WhereParameter(ColumnNames.StockStatsCode, Parameters.StockStatsCode);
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
				/// <summary>
				/// Amount conditions carry the decimal parameter definition with precision 10 and
				/// scale 2 for the chosen provider.
				/// </summary>
				public WhereParameter Amount
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Amount, ParametersOracle.Amount);
						else
							param = new WhereParameter(ColumnNames.Amount, Parameters.Amount);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// Date conditions use DBTimeStamp for OLE DB and OracleDbType.Date for Oracle,
				/// matching the save commands.
				/// </summary>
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
		/// Fluent builder for aggregate columns, following the WhereClause pattern of one cached
		/// parameter per column; aggregate parameters take only the database column name, so no
		/// provider choice is made.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// The owning entity, whose Query receives each AggregateParameter.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Per-column caches, null until the column's property is first read.
			/// </summary>
			private AggregateParameter type = null;
			private AggregateParameter year = null;
			private AggregateParameter month = null;
			private AggregateParameter day = null;
			private AggregateParameter hour = null;
			private AggregateParameter borrowerType = null;
			private AggregateParameter borrowerGroup = null;
			private AggregateParameter borrowerClass = null;
			private AggregateParameter borrowerSuburbCode = null;
			private AggregateParameter borrowerWardCode = null;
			private AggregateParameter borrowerAreaCode = null;
			private AggregateParameter locationCode = null;
			private AggregateParameter stockFormCode = null;
			private AggregateParameter stockStatsCode = null;
			private AggregateParameter count = null;
			private AggregateParameter amount = null;
			private AggregateParameter date = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// First read registers one AggregateParameter for SN_TYPE through the tear-off; later
			/// reads return that same object.
			/// </summary>
			public AggregateParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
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
			public AggregateParameter BorrowerType
			{
				get
				{
					if(borrowerType == null)
						borrowerType = TearOff.BorrowerType;
					return borrowerType;
				}
			}
			public AggregateParameter BorrowerGroup
			{
				get
				{
					if(borrowerGroup == null)
						borrowerGroup = TearOff.BorrowerGroup;
					return borrowerGroup;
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
			public AggregateParameter BorrowerSuburbCode
			{
				get
				{
					if(borrowerSuburbCode == null)
						borrowerSuburbCode = TearOff.BorrowerSuburbCode;
					return borrowerSuburbCode;
				}
			}
			public AggregateParameter BorrowerWardCode
			{
				get
				{
					if(borrowerWardCode == null)
						borrowerWardCode = TearOff.BorrowerWardCode;
					return borrowerWardCode;
				}
			}
			public AggregateParameter BorrowerAreaCode
			{
				get
				{
					if(borrowerAreaCode == null)
						borrowerAreaCode = TearOff.BorrowerAreaCode;
					return borrowerAreaCode;
				}
			}
			public AggregateParameter LocationCode
			{
				get
				{
					if(locationCode == null)
						locationCode = TearOff.LocationCode;
					return locationCode;
				}
			}
			public AggregateParameter StockFormCode
			{
				get
				{
					if(stockFormCode == null)
						stockFormCode = TearOff.StockFormCode;
					return stockFormCode;
				}
			}
			public AggregateParameter StockStatsCode
			{
				get
				{
					if(stockStatsCode == null)
						stockStatsCode = TearOff.StockStatsCode;
					return stockStatsCode;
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
			public AggregateParameter Amount
			{
				get
				{
					if(amount == null)
						amount = TearOff.Amount;
					return amount;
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
			/// <summary>
			/// Created on first use and shared by all columns of this clause.
			/// </summary>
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
			/// Each property builds a new AggregateParameter for its column and adds it to the
			/// Query, so reading one twice adds two aggregates.
			/// </summary>
			public class AggregateParameterTearOff
			{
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
						// The tear-off is nested in AggregateClause, which is why it can reach
						// that clause's private entity field.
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
				public AggregateParameter BorrowerType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerType);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter BorrowerGroup
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerGroup);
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
				public AggregateParameter BorrowerSuburbCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerSuburbCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter BorrowerWardCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerWardCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter BorrowerAreaCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerAreaCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter StockFormCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StockFormCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter StockStatsCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StockStatsCode);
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
				public AggregateParameter Amount
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Amount);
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
		/// Fluent builder for HAVING conditions with the same per-column caching as WhereClause;
		/// like the aggregates, a HavingParameter takes only the database column name.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// The owning entity, whose Query receives each HavingParameter.
			/// </summary>
			private DataEntity entity;
			private HavingParameter type = null;
			private HavingParameter year = null;
			private HavingParameter month = null;
			private HavingParameter day = null;
			private HavingParameter hour = null;
			private HavingParameter borrowerType = null;
			private HavingParameter borrowerGroup = null;
			private HavingParameter borrowerClass = null;
			private HavingParameter borrowerSuburbCode = null;
			private HavingParameter borrowerWardCode = null;
			private HavingParameter borrowerAreaCode = null;
			private HavingParameter locationCode = null;
			private HavingParameter stockFormCode = null;
			private HavingParameter stockStatsCode = null;
			private HavingParameter count = null;
			private HavingParameter amount = null;
			private HavingParameter date = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// First read creates and registers the SN_TYPE having condition; later reads return
			/// the cached one.
			/// </summary>
			public HavingParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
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
			public HavingParameter BorrowerType
			{
				get
				{
					if(borrowerType == null)
						borrowerType = TearOff.BorrowerType;
					return borrowerType;
				}
			}
			public HavingParameter BorrowerGroup
			{
				get
				{
					if(borrowerGroup == null)
						borrowerGroup = TearOff.BorrowerGroup;
					return borrowerGroup;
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
			public HavingParameter BorrowerSuburbCode
			{
				get
				{
					if(borrowerSuburbCode == null)
						borrowerSuburbCode = TearOff.BorrowerSuburbCode;
					return borrowerSuburbCode;
				}
			}
			public HavingParameter BorrowerWardCode
			{
				get
				{
					if(borrowerWardCode == null)
						borrowerWardCode = TearOff.BorrowerWardCode;
					return borrowerWardCode;
				}
			}
			public HavingParameter BorrowerAreaCode
			{
				get
				{
					if(borrowerAreaCode == null)
						borrowerAreaCode = TearOff.BorrowerAreaCode;
					return borrowerAreaCode;
				}
			}
			public HavingParameter LocationCode
			{
				get
				{
					if(locationCode == null)
						locationCode = TearOff.LocationCode;
					return locationCode;
				}
			}
			public HavingParameter StockFormCode
			{
				get
				{
					if(stockFormCode == null)
						stockFormCode = TearOff.StockFormCode;
					return stockFormCode;
				}
			}
			public HavingParameter StockStatsCode
			{
				get
				{
					if(stockStatsCode == null)
						stockStatsCode = TearOff.StockStatsCode;
					return stockStatsCode;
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
			public HavingParameter Amount
			{
				get
				{
					if(amount == null)
						amount = TearOff.Amount;
					return amount;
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
			/// <summary>
			/// Created on first use and shared by all columns of this clause.
			/// </summary>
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
			/// Each property creates a new HavingParameter and adds it to the Query on every read,
			/// without any caching.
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
						// Nested-class access to HavingClause's private entity field gives the
						// tear-off the Query to add to.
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
				public HavingParameter BorrowerType
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerType);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter BorrowerGroup
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerGroup);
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
				public HavingParameter BorrowerSuburbCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerSuburbCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter BorrowerWardCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerWardCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter BorrowerAreaCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerAreaCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter LocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter StockFormCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StockFormCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter StockStatsCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StockStatsCode);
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
				public HavingParameter Amount
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Amount);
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
		/// Database column names keyed by property name; they are the keys the property accessors
		/// pass to the base helpers, the SourceColumn of every save parameter and the column given
		/// to every where, aggregate and having parameter, and GetColumnDBName reads them by
		/// reflection.
		/// </summary>
		public class ColumnNames
		{
			public static string Type
			{
				get{return "SN_TYPE";}
			}
			public static string Year
			{
				get{return "SN_YEAR";}
			}
			public static string Month
			{
				get{return "SN_MONTH";}
			}
			public static string Day
			{
				get{return "SN_DAY";}
			}
			public static string Hour
			{
				get{return "SN_HOUR";}
			}
			public static string BorrowerType
			{
				get{return "SN_BOR_TYPE";}
			}
			public static string BorrowerGroup
			{
				get{return "SN_BOR_GROUP";}
			}
			public static string BorrowerClass
			{
				get{return "SN_BOR_CLASS";}
			}
			public static string BorrowerSuburbCode
			{
				get{return "SN_BOR_SUBURB";}
			}
			public static string BorrowerWardCode
			{
				get{return "SN_BOR_WARD";}
			}
			public static string BorrowerAreaCode
			{
				get{return "SN_BOR_AREA";}
			}
			public static string LocationCode
			{
				get{return "SN_LOCATION";}
			}
			public static string StockFormCode
			{
				get{return "SN_STK_FORM";}
			}
			public static string StockStatsCode
			{
				get{return "SN_STK_STATS";}
			}
			public static string Count
			{
				get{return "SN_COUNT";}
			}
			public static string Amount
			{
				get{return "SN_AMOUNT";}
			}
			public static string Date
			{
				get{return "SN_DATE";}
			}
		}
		/// <summary>
		/// The reverse map: each property is named after a database column and returns the entity's
		/// property name, so GetColumnFriendlyName can reflect on it; the returned names must match
		/// the property names of this class, of Parameters and of _StatsNormalCodes for the renamed
		/// columns to line up.
		/// </summary>
		public class ColumnDBNames
		{
			public static string SN_TYPE
			{
				get {return "Type";}
			}
			public static string SN_YEAR
			{
				get {return "Year";}
			}
			public static string SN_MONTH
			{
				get {return "Month";}
			}
			public static string SN_DAY
			{
				get {return "Day";}
			}
			public static string SN_HOUR
			{
				get {return "Hour";}
			}
			public static string SN_BOR_TYPE
			{
				get {return "BorrowerType";}
			}
			public static string SN_BOR_GROUP
			{
				get {return "BorrowerGroup";}
			}
			public static string SN_BOR_CLASS
			{
				get {return "BorrowerClass";}
			}
			public static string SN_BOR_SUBURB
			{
				get {return "BorrowerSuburbCode";}
			}
			public static string SN_BOR_WARD
			{
				get {return "BorrowerWardCode";}
			}
			public static string SN_BOR_AREA
			{
				get {return "BorrowerAreaCode";}
			}
			public static string SN_LOCATION
			{
				get {return "LocationCode";}
			}
			public static string SN_STK_FORM
			{
				get {return "StockFormCode";}
			}
			public static string SN_STK_STATS
			{
				get {return "StockStatsCode";}
			}
			public static string SN_COUNT
			{
				get {return "Count";}
			}
			public static string SN_AMOUNT
			{
				get {return "Amount";}
			}
			public static string SN_DATE
			{
				get {return "Date";}
			}
		}
		/// <summary>
		/// OLE DB parameter definitions for every column, named after the entity's properties so
		/// GetTable can reflect over them; every getter builds a new parameter, which lets one
		/// definition be added to several commands or twice to one command.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Type
			{
				// Integer columns carry no size, precision or scale, so GetTable reports 0 for all
				// three.
				get { return new OleDbParameter("@SN_TYPE", OleDbType.Integer);}
			}
			public static OleDbParameter Year
			{
				get { return new OleDbParameter("@SN_YEAR", OleDbType.Integer);}
			}
			public static OleDbParameter Month
			{
				get { return new OleDbParameter("@SN_MONTH", OleDbType.Integer);}
			}
			public static OleDbParameter Day
			{
				get { return new OleDbParameter("@SN_DAY", OleDbType.Integer);}
			}
			public static OleDbParameter Hour
			{
				get { return new OleDbParameter("@SN_HOUR", OleDbType.Integer);}
			}
			public static OleDbParameter BorrowerType
			{
				// Size 10 is the length GetTable reports for this column.
				get { return new OleDbParameter("@SN_BOR_TYPE", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter BorrowerGroup
			{
				get { return new OleDbParameter("@SN_BOR_GROUP", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter BorrowerClass
			{
				get { return new OleDbParameter("@SN_BOR_CLASS", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter BorrowerSuburbCode
			{
				get { return new OleDbParameter("@SN_BOR_SUBURB", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter BorrowerWardCode
			{
				get { return new OleDbParameter("@SN_BOR_WARD", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter BorrowerAreaCode
			{
				get { return new OleDbParameter("@SN_BOR_AREA", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter LocationCode
			{
				// The only string parameter sized 20.
				get { return new OleDbParameter("@SN_LOCATION", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter StockFormCode
			{
				get { return new OleDbParameter("@SN_STK_FORM", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter StockStatsCode
			{
				get { return new OleDbParameter("@SN_STK_STATS", OleDbType.VarWChar, 10);}
			}
			public static OleDbParameter Count
			{
				get { return new OleDbParameter("@SN_COUNT", OleDbType.Integer);}
			}
			public static OleDbParameter Amount
			{
				// Precision 10 and scale 2 allow at most eight digits before the decimal point, so
				// 12345678.90 fits and 123456789.00 does not.
				get { return new OleDbParameter("@SN_AMOUNT", OleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@SN_DATE", OleDbType.DBTimeStamp);}
			}
		}
		protected class ParametersOracle
		{
			public static OracleParameter Type
			{
				get { return new OracleParameter("@SN_TYPE", OracleDbType.Int32);}
			}
			public static OracleParameter Year
			{
				get { return new OracleParameter("@SN_YEAR", OracleDbType.Int32);}
			}
			public static OracleParameter Month
			{
				get { return new OracleParameter("@SN_MONTH", OracleDbType.Int32);}
			}
			public static OracleParameter Day
			{
				get { return new OracleParameter("@SN_DAY", OracleDbType.Int32);}
			}
			public static OracleParameter Hour
			{
				get { return new OracleParameter("@SN_HOUR", OracleDbType.Int32);}
			}
			public static OracleParameter BorrowerType
			{
				get { return new OracleParameter("@SN_BOR_TYPE", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter BorrowerGroup
			{
				get { return new OracleParameter("@SN_BOR_GROUP", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter BorrowerClass
			{
				get { return new OracleParameter("@SN_BOR_CLASS", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter BorrowerSuburbCode
			{
				get { return new OracleParameter("@SN_BOR_SUBURB", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter BorrowerWardCode
			{
				get { return new OracleParameter("@SN_BOR_WARD", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter BorrowerAreaCode
			{
				get { return new OracleParameter("@SN_BOR_AREA", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter LocationCode
			{
				get { return new OracleParameter("@SN_LOCATION", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter StockFormCode
			{
				get { return new OracleParameter("@SN_STK_FORM", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter StockStatsCode
			{
				get { return new OracleParameter("@SN_STK_STATS", OracleDbType.NVarchar2, 10);}
			}
			public static OracleParameter Count
			{
				get { return new OracleParameter("@SN_COUNT", OracleDbType.Int32);}
			}
			public static OracleParameter Amount
			{
				// Same precision and scale as the OLE DB Amount parameter, so both providers
				// describe the column alike.
				get { return new OracleParameter("@SN_AMOUNT", OracleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OracleParameter Date
			{
				get { return new OracleParameter("@SN_DATE", OracleDbType.Date);}
			}
		}
		/// <summary>
		/// Lookup descriptions for the six coded columns; the property names must equal the
		/// entity's property names because GetCodeColumn finds them by reflection, and a column
		/// missing here is treated as uncoded everywhere.
		/// </summary>
		public class _StatsNormalCodes
		{
			public static Dictionary<string, string> BorrowerType
			{
				get
				{
					// Of these entries, the lookup code in _StatsNormalCodeValues reads ColumnDb
					// and ColumnDescDb; TableDb repeats the table name hard-coded there and Db
					// names the LOCAL connection the lookup uses, so both must be kept in step by
					// hand.
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "BorrowerTypes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_TYPES" }, { "ColumnDb", "BT_TYPE" }, { "ColumnDescDb", "BT_NAME" }};
				}
			}
			public static Dictionary<string, string> BorrowerGroup
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "BorrowerGroups" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_GROUPS" }, { "ColumnDb", "BG_GROUP" }, { "ColumnDescDb", "BG_NAME" }};
				}
			}
			public static Dictionary<string, string> BorrowerClass
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "BorrowerClasses" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_CLASSES" }, { "ColumnDb", "BC_CLASS" }, { "ColumnDescDb", "BC_NAME" }};
				}
			}
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }};
				}
			}
			public static Dictionary<string, string> StockFormCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "StockitemForms" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_FORMS" }, { "ColumnDb", "STK_FORM" }, { "ColumnDescDb", "STK_FORM_DESC" }};
				}
			}
			public static Dictionary<string, string> StockStatsCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "StockitemStatsCodes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_CODES" }, { "ColumnDb", "STK_CODE" }, { "ColumnDescDb", "STK_CODE_DESC" }};
				}
			}
		}
		/// <summary>
		/// Loads code-to-description pairs for the six coded columns from their lookup tables over
		/// the LOCAL connection; GetCodeColumnData creates it by reflection and reads the property
		/// named after the column.
		/// </summary>
		public class _StatsNormalCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			/// <summary>
			/// Lookup results cached per instance, null until the matching property is first read,
			/// so each table is queried at most once per instance.
			/// </summary>
			private Dictionary<object, object> borrowerTypeValues;
			private Dictionary<object, object> borrowerGroupValues;
			private Dictionary<object, object> borrowerClassValues;
			private Dictionary<object, object> locationCodeValues;
			private Dictionary<object, object> stockFormCodeValues;
			private Dictionary<object, object> stockStatsCodeValues;
			/// <summary>
			/// This constructor leaves the base connection strings unset; GetCodeColumnData uses
			/// the four-string constructor instead.
			/// </summary>
			public _StatsNormalCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// Stores the four connection strings on the base class, where
			/// GetConnectString("LOCAL") later finds the one the lookups use.
			/// </summary>
			public _StatsNormalCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			/// <summary>
			/// First read queries BOR_TYPES for its BT_TYPE codes and BT_NAME descriptions and
			/// caches the result; later reads return the cached dictionary.
			/// </summary>
			public Dictionary<object, object> BorrowerType
			{
				get
				{
					if(borrowerTypeValues == null)
					{
						// The table name passed here must match the TableDb entry of the same
						// column in _StatsNormalCodes.
						_StatsNormal_CodesLookup lookup = new _StatsNormal_CodesLookup("BOR_TYPES");
						// The key and description column names come from _StatsNormalCodes, and
						// "LOCAL" matches its Db entry.
						borrowerTypeValues = lookup.GetLookup(GetConnectString("LOCAL"), _StatsNormalCodes.BorrowerType["ColumnDb"], _StatsNormalCodes.BorrowerType["ColumnDescDb"]);
					}
					return borrowerTypeValues;
				}
			}
			/// <summary>
			/// Same lazy lookup against BOR_GROUPS, pairing BG_GROUP codes with BG_NAME
			/// descriptions.
			/// </summary>
			public Dictionary<object, object> BorrowerGroup
			{
				get
				{
					if(borrowerGroupValues == null)
					{
						_StatsNormal_CodesLookup lookup = new _StatsNormal_CodesLookup("BOR_GROUPS");
						borrowerGroupValues = lookup.GetLookup(GetConnectString("LOCAL"), _StatsNormalCodes.BorrowerGroup["ColumnDb"], _StatsNormalCodes.BorrowerGroup["ColumnDescDb"]);
					}
					return borrowerGroupValues;
				}
			}
			/// <summary>
			/// Same lazy lookup against BOR_CLASSES, pairing BC_CLASS codes with BC_NAME
			/// descriptions.
			/// </summary>
			public Dictionary<object, object> BorrowerClass
			{
				get
				{
					if(borrowerClassValues == null)
					{
						_StatsNormal_CodesLookup lookup = new _StatsNormal_CodesLookup("BOR_CLASSES");
						borrowerClassValues = lookup.GetLookup(GetConnectString("LOCAL"), _StatsNormalCodes.BorrowerClass["ColumnDb"], _StatsNormalCodes.BorrowerClass["ColumnDescDb"]);
					}
					return borrowerClassValues;
				}
			}
			/// <summary>
			/// Same lazy lookup against LIB_LOCATIONS, pairing LL_CODE codes with LL_NAME
			/// descriptions.
			/// </summary>
			public Dictionary<object, object> LocationCode
			{
				get
				{
					if(locationCodeValues == null)
					{
						_StatsNormal_CodesLookup lookup = new _StatsNormal_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _StatsNormalCodes.LocationCode["ColumnDb"], _StatsNormalCodes.LocationCode["ColumnDescDb"]);
					}
					return locationCodeValues;
				}
			}
			/// <summary>
			/// Same lazy lookup against STK_FORMS, pairing STK_FORM codes with STK_FORM_DESC
			/// descriptions.
			/// </summary>
			public Dictionary<object, object> StockFormCode
			{
				get
				{
					if(stockFormCodeValues == null)
					{
						_StatsNormal_CodesLookup lookup = new _StatsNormal_CodesLookup("STK_FORMS");
						stockFormCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _StatsNormalCodes.StockFormCode["ColumnDb"], _StatsNormalCodes.StockFormCode["ColumnDescDb"]);
					}
					return stockFormCodeValues;
				}
			}
			/// <summary>
			/// Same lazy lookup against STK_CODES, pairing STK_CODE codes with STK_CODE_DESC
			/// descriptions.
			/// </summary>
			public Dictionary<object, object> StockStatsCode
			{
				get
				{
					if(stockStatsCodeValues == null)
					{
						_StatsNormal_CodesLookup lookup = new _StatsNormal_CodesLookup("STK_CODES");
						stockStatsCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _StatsNormalCodes.StockStatsCode["ColumnDb"], _StatsNormalCodes.StockStatsCode["ColumnDescDb"]);
					}
					return stockStatsCodeValues;
				}
			}
		}
		#region Private Data

		/// <summary>
		/// Backing fields for Where, Aggregate and Having: null until first use and set back to
		/// null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
