/*
 * Maps the OPER_NAME, OPER_LOCATION and OPER_FIXED_LOC columns of the OPERATOR table in the LOCAL
 * database to an entity with three typed string properties. The Where, Aggregate and Having clause
 * objects add parameters to the entity's query the first time each column is read. Parallel OleDb
 * and Oracle builders supply insert, update and delete statements keyed on OPER_NAME. Reflection
 * over the nested name classes links logical member names, database column names and code lookups.
 * GetTable, GetTableAndCodeValues and SetCodeColumns use these links to describe the table and to
 * add description columns for coded values such as the location.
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
	/// Data entity for the OPERATOR table, one row per user login.
	/// </summary>
	public abstract class _User : DataEntity
	{
		/// <summary>
		/// Turns code columns on, which GetCodeColumn, GetCodeColumnData and SetCodeColumns check
		/// before any lookup; with false they return empty results and SetCodeColumns only renames
		/// columns.
		/// </summary>
		public _User()
		{
			base.Table = @"OPERATOR";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = true;
		}
		/// <summary>
		/// Reads and writes OPER_NAME through the base helpers; the update and delete commands
		/// match rows on this value.
		/// </summary>
		public string Name
		{
			get
			{
				return GetString(ColumnNames.Name);
			}
			set
			{
				SetString(ColumnNames.Name, value);
			}
		}
		/// <summary>
		/// Holds OPER_LOCATION, the only column with a code lookup, resolved against LIB_LOCATIONS
		/// by _UserCodes and _UserCodeValues.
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
		/// <summary>
		/// Holds OPER_FIXED_LOC, which both parameter sets send as a string of at most one
		/// character.
		/// </summary>
		public string FixedLocation
		{
			get
			{
				return GetString(ColumnNames.FixedLocation);
			}
			set
			{
				SetString(ColumnNames.FixedLocation, value);
			}
		}
		/// <summary>
		/// Created once and kept until FlushData, so each column's where parameter is added to the
		/// query only on its first read.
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
		/// Follows the same lazy pattern as Where, for aggregate parameters.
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
		/// Drops the cached clause objects before the base flush. The next read of Where, Aggregate
		/// or Having then builds a new object, whose column properties add their parameters again
		/// instead of returning ones cached from earlier use.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Maps a database column name to its logical name through ColumnDBNames, e.g.
		/// OPER_LOCATION gives LocationCode. The lookup is case-sensitive, and any name without a
		/// matching property, including one already renamed, gives an empty string.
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
		/// Reverses GetColumnFriendlyName through ColumnNames, e.g. LocationCode gives
		/// OPER_LOCATION, and gives an empty string for unknown names.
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
		/// Returns the lookup descriptor from _UserCodes for a logical column name, and only
		/// LocationCode has one. Any other name, or an entity with CodeColumns off, yields a new
		/// empty dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_UserCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes the table from the Parameters definitions without touching the database. Each
		/// property name is the logical column and its database name comes from ColumnNames. Code
		/// values are left empty; GetTableAndCodeValues fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// Property names of Parameters must match those in ColumnNames, _UserCodes and
			// _UserCodeValues, because every lookup below uses the same name.
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					// VarWChar is reported as DbType String, Size gives 25 for Name, and for these
					// string parameters precision and scale keep their defaults.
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
			Table selectSch = new Table("User", "OPERATOR", TalratixDatabase.LOCAL.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Builds the same column list as GetTable and also loads each coded column's values
		/// through GetCodeColumnData, using the four connection strings.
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
					// Only LocationCode has a descriptor, so only it causes a database read; the
					// other columns get an empty CodeValues.
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("User", "OPERATOR", TalratixDatabase.LOCAL.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Creates a _UserCodeValues through its four-string constructor by reflection, reads the
		/// property named colName and returns it wrapped under that name. The read happens only
		/// when codes is non-empty, which limits colName to columns with a matching _UserCodeValues
		/// property. A lookup with no rows leaves the result empty. Each call builds a new
		/// instance, so no loaded map is reused between calls.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_User);
					Type childType = parent.GetNestedType("_UserCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					PropertyInfo propInfo = typeof(_UserCodeValues).GetProperty(colName);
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
		/// Renames the data table's columns to their logical names. When addCodes is set, it then
		/// appends a Desc column for each coded column and fills it row by row from the code map.
		/// Returns the row count, which none of these steps changes.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// Renaming runs first and sets the names used below, so the code check and the per-row
			// key read both work with logical names such as LocationCode.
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
					// A caller can pass a table already built by GetTableAndCodeValues to avoid
					// reading the lookups again.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// A column is skipped when it has no codes or is not present in the data
						// table under its FriendlyName.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							// When every code equals its description, a Desc column would only
							// repeat the code. One is added only when at least one pair differs;
							// e.g. code MAIN with description Main Library sets isDiff.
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
								// The new column, named like LocationCodeDesc, goes at the end of
								// the table, and its codes are stored under the same name for the
								// row pass.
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
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							// Every column ending in Desc is checked, but Find compares
							// case-insensitively with the added names. Other Desc-suffixed columns
							// get null and are left alone.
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
										// Strips the four-character Desc suffix to get the source
										// column, e.g. LocationCodeDesc gives LocationCode.
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// A row whose key is not among the codes, or whose value
										// is not a string, such as DBNull, throws here. The catch
										// then copies the raw value into the Desc column instead.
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
		/// OleDb binds ? markers by position, so parameters are added in the order of the column
		/// list: name, location, fixed location.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(OPER_NAME, OPER_LOCATION, OPER_FIXED_LOC)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.FixedLocation);
			param.SourceColumn = ColumnNames.FixedLocation;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// The fourth parameter binds Name to the row's original value, so the WHERE finds the
		/// stored row even when the name itself was edited; all the others use current values.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("OPER_NAME = ?,");
			sqlBuilder.AppendLine("OPER_LOCATION = ?,");
			sqlBuilder.AppendLine("OPER_FIXED_LOC = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("OPER_NAME = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.FixedLocation);
			param.SourceColumn = ColumnNames.FixedLocation;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Deletes by the original name, because a deleted DataRow exposes no current values.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("OPER_NAME = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateInsertCommand. The :1 to :3 markers are bound in the order
		/// the parameters are added, because OracleCommand binds by position unless BindByName is
		/// set.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(OPER_NAME, OPER_LOCATION, OPER_FIXED_LOC)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.FixedLocation);
			param.SourceColumn = ColumnNames.FixedLocation;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Has the same shape as the OleDb update, with :4 taking the original Name.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("OPER_NAME = :1,");
			sqlBuilder.AppendLine("OPER_LOCATION = :2,");
			sqlBuilder.AppendLine("OPER_FIXED_LOC = :3");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("OPER_NAME = :4");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.FixedLocation);
			param.SourceColumn = ColumnNames.FixedLocation;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle delete that matches on the original OPER_NAME, just as the OleDb version does.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("OPER_NAME = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Exposes one where parameter per column. Each column property caches the first parameter
		/// from TearOff, so repeated reads return the same object, added to the query only once.
		/// Reading TearOff directly adds a new parameter on every read, for conditions that name
		/// one column more than once.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			private WhereParameter name = null;
			private WhereParameter locationCode = null;
			private WhereParameter fixedLocation = null;
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public WhereParameter Name
			{
				get
				{
					if(name == null)
						name = TearOff.Name;
					return name;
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
			public WhereParameter FixedLocation
			{
				get
				{
					if(fixedLocation == null)
						fixedLocation = TearOff.FixedLocation;
					return fixedLocation;
				}
			}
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
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter Name
				{
					get
					{
						WhereParameter param;
						// A connection string containing CONNECT_DATA=, as in an Oracle connect
						// descriptor, selects the Oracle parameter; any other string gets the
						// OleDb one.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
						else
							param = new WhereParameter(ColumnNames.Name, Parameters.Name);
						// Every read of this property adds another parameter to the entity's query
						// before returning it.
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
				public WhereParameter FixedLocation
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.FixedLocation, ParametersOracle.FixedLocation);
						else
							param = new WhereParameter(ColumnNames.FixedLocation, Parameters.FixedLocation);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Follows the WhereClause caching pattern for aggregate parameters, which take only the
		/// column name, so no OleDb or Oracle choice is made.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter name = null;
			private AggregateParameter locationCode = null;
			private AggregateParameter fixedLocation = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter Name
			{
				get
				{
					if(name == null)
						name = TearOff.Name;
					return name;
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
			public AggregateParameter FixedLocation
			{
				get
				{
					if(fixedLocation == null)
						fixedLocation = TearOff.FixedLocation;
					return fixedLocation;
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
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Name);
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
				public AggregateParameter FixedLocation
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.FixedLocation);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Follows the same pattern for having parameters, which are also built from the column
		/// name alone.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter name = null;
			private HavingParameter locationCode = null;
			private HavingParameter fixedLocation = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter Name
			{
				get
				{
					if(name == null)
						name = TearOff.Name;
					return name;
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
			public HavingParameter FixedLocation
			{
				get
				{
					if(fixedLocation == null)
						fixedLocation = TearOff.FixedLocation;
					return fixedLocation;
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
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter Name
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Name);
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
				public HavingParameter FixedLocation
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.FixedLocation);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Maps logical names to database columns; property names must match Parameters, because
		/// GetColumnDBName finds them by reflection.
		/// </summary>
		public class ColumnNames
		{
			public static string Name
			{
				get{return "OPER_NAME";}
			}
			public static string LocationCode
			{
				get{return "OPER_LOCATION";}
			}
			public static string FixedLocation
			{
				get{return "OPER_FIXED_LOC";}
			}
		}
		/// <summary>
		/// Reverses ColumnNames and is read by GetColumnFriendlyName. Its property names are the
		/// database column names that the data table carries before SetCodeColumns renames them.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OPER_NAME
			{
				get {return "Name";}
			}
			public static string OPER_LOCATION
			{
				get {return "LocationCode";}
			}
			public static string OPER_FIXED_LOC
			{
				get {return "FixedLocation";}
			}
		}
		/// <summary>
		/// OleDb definitions for the three columns, all VarWChar with sizes 25, 20 and 1. Each
		/// getter returns a new parameter, so Name can be added twice to the update command and a
		/// definition can be used in several commands.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Name
			{
				get { return new OleDbParameter("@OPER_NAME", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter LocationCode
			{
				get { return new OleDbParameter("@OPER_LOCATION", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter FixedLocation
			{
				get { return new OleDbParameter("@OPER_FIXED_LOC", OleDbType.VarWChar, 1);}
			}
		}
		/// <summary>
		/// Oracle equivalents, NVarchar2 with the same sizes; positional binding does not use the
		/// @-prefixed names.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Name
			{
				get { return new OracleParameter("@OPER_NAME", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter LocationCode
			{
				get { return new OracleParameter("@OPER_LOCATION", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter FixedLocation
			{
				get { return new OracleParameter("@OPER_FIXED_LOC", OracleDbType.NVarchar2, 1);}
			}
		}
		/// <summary>
		/// Lookup descriptor for LocationCode: the logical table and column names, the database
		/// table LIB_LOCATIONS, key column LL_CODE and description column LL_NAME. Each read
		/// returns a new dictionary, so changes made by one caller don't reach another.
		/// </summary>
		public class _UserCodes
		{
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }};
				}
			}
		}
		/// <summary>
		/// Loads code-to-description maps with the connection strings passed to the four-string
		/// constructor; GetCodeColumnData needs that constructor to create the object by
		/// reflection.
		/// </summary>
		public class _UserCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			private Dictionary<object, object> locationCodeValues;
			public _UserCodeValues()
			{

				db = string.Empty;
			}
			public _UserCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			/// <summary>
			/// Queries LIB_LOCATIONS only on the first read, keyed by LL_CODE with LL_NAME as
			/// value, over the connection GetConnectString returns for LOCAL; later reads on the
			/// same instance reuse the map.
			/// </summary>
			public Dictionary<object, object> LocationCode
			{
				get
				{
					if(locationCodeValues == null)
					{
						_User_CodesLookup lookup = new _User_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _UserCodes.LocationCode["ColumnDb"], _UserCodes.LocationCode["ColumnDescDb"]);
					}
					return locationCodeValues;
				}
			}
		}
		#region Private Data

		/// <summary>
		/// Created on demand by Where, Aggregate and Having, and set back to null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
