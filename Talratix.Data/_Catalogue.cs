/*
 * Maps the CATALOGUE table of the CAT database onto typed nullable properties and builds the OleDb
 * and Oracle commands that write changed rows back. Each column is described in several parallel
 * places that must stay in step: the entity property, ColumnNames, ColumnDBNames, Parameters,
 * ParametersOracle, the Where, Aggregate and Having clause classes, and the SQL text of the six
 * command builders. Query conditions are composed through lazily created clause objects whose
 * parameters register themselves on the base entity's Query, and FlushData discards those objects.
 * Reflection over the nested name classes drives column renaming, schema description and the
 * optional code-to-description columns that SetCodeColumns adds to a loaded DataTable.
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
	/// Data entity for the CATALOGUE table, the bibliographic records, keyed by CAT_NO.
	/// </summary>
	public abstract class _Catalogue : DataEntity
	{
		/// <summary>
		/// Sets the metadata the base entity reads: CAT_NO is both the unique id column and the
		/// column looked up in AU_SYSTAB. CodeColumns is false here, so GetCodeColumn,
		/// GetCodeColumnData and the description part of SetCodeColumns do nothing unless a
		/// subclass turns it on.
		/// </summary>
		public _Catalogue()
		{
			base.Table = @"CATALOGUE";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.CAT;
			base.CodeColumns = false;
			base.UniqueIdColumn = @"CAT_NO";
			base.SystabTable = @"AU_SYSTAB";
			base.SystabColumn = @"CAT_NO";
		}
		/// <summary>
		/// Reads and writes CAT_NO, the key used in the WHERE of the update and delete commands;
		/// typed int? so callers must handle null.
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
		/// <summary>
		/// Maps CAT_LIB_GROUP, declared to both providers as a Unicode varchar of at most 30
		/// characters.
		/// </summary>
		public string LibraryGroupCode
		{
			get
			{
				return GetString(ColumnNames.LibraryGroupCode);
			}
			set
			{
				SetString(ColumnNames.LibraryGroupCode, value);
			}
		}
		/// <summary>
		/// Maps CAT_RESTRICT, declared as a Unicode varchar of length 1, so only a single character
		/// fits the parameter.
		/// </summary>
		public string Restrict
		{
			get
			{
				return GetString(ColumnNames.Restrict);
			}
			set
			{
				SetString(ColumnNames.Restrict, value);
			}
		}
		/// <summary>
		/// Maps CAT_LINE1; Line1 to Line4 are each declared as Unicode varchars of up to 250
		/// characters.
		/// </summary>
		public string Line1
		{
			get
			{
				return GetString(ColumnNames.Line1);
			}
			set
			{
				SetString(ColumnNames.Line1, value);
			}
		}
		/// <summary>
		/// Maps CAT_LINE2 with the same 250-character parameter size as the other line columns.
		/// </summary>
		public string Line2
		{
			get
			{
				return GetString(ColumnNames.Line2);
			}
			set
			{
				SetString(ColumnNames.Line2, value);
			}
		}
		/// <summary>
		/// Maps CAT_LINE3 with the same 250-character parameter size as the other line columns.
		/// </summary>
		public string Line3
		{
			get
			{
				return GetString(ColumnNames.Line3);
			}
			set
			{
				SetString(ColumnNames.Line3, value);
			}
		}
		/// <summary>
		/// Maps CAT_LINE4, the last of the four line columns, also up to 250 characters.
		/// </summary>
		public string Line4
		{
			get
			{
				return GetString(ColumnNames.Line4);
			}
			set
			{
				SetString(ColumnNames.Line4, value);
			}
		}
		/// <summary>
		/// Maps CAT_KEY1; Key1 to Key4 are each declared as Unicode varchars of up to 200
		/// characters.
		/// </summary>
		public string Key1
		{
			get
			{
				return GetString(ColumnNames.Key1);
			}
			set
			{
				SetString(ColumnNames.Key1, value);
			}
		}
		/// <summary>
		/// Maps CAT_KEY2 with the same 200-character parameter size as the other key columns.
		/// </summary>
		public string Key2
		{
			get
			{
				return GetString(ColumnNames.Key2);
			}
			set
			{
				SetString(ColumnNames.Key2, value);
			}
		}
		/// <summary>
		/// Maps CAT_KEY3 with the same 200-character parameter size as the other key columns.
		/// </summary>
		public string Key3
		{
			get
			{
				return GetString(ColumnNames.Key3);
			}
			set
			{
				SetString(ColumnNames.Key3, value);
			}
		}
		/// <summary>
		/// Maps CAT_KEY4, the last of the four key columns, also up to 200 characters.
		/// </summary>
		public string Key4
		{
			get
			{
				return GetString(ColumnNames.Key4);
			}
			set
			{
				SetString(ColumnNames.Key4, value);
			}
		}
		/// <summary>
		/// Maps CAT_ID1; Id1 to Id4 are integer columns declared as OleDbType.Integer or
		/// OracleDbType.Int32 and exposed as int?.
		/// </summary>
		public int? Id1
		{
			get
			{
				return GetInt(ColumnNames.Id1);
			}
			set
			{
				SetInt(ColumnNames.Id1, value);
			}
		}
		/// <summary>
		/// Maps CAT_ID2, an integer column exposed as int?.
		/// </summary>
		public int? Id2
		{
			get
			{
				return GetInt(ColumnNames.Id2);
			}
			set
			{
				SetInt(ColumnNames.Id2, value);
			}
		}
		/// <summary>
		/// Maps CAT_ID3, an integer column exposed as int?.
		/// </summary>
		public int? Id3
		{
			get
			{
				return GetInt(ColumnNames.Id3);
			}
			set
			{
				SetInt(ColumnNames.Id3, value);
			}
		}
		/// <summary>
		/// Maps CAT_ID4, an integer column exposed as int?.
		/// </summary>
		public int? Id4
		{
			get
			{
				return GetInt(ColumnNames.Id4);
			}
			set
			{
				SetInt(ColumnNames.Id4, value);
			}
		}
		/// <summary>
		/// Created on first access and then reused, so every condition added through Where during
		/// one query goes to the same clause object and its cached parameters until FlushData
		/// clears it.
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
		/// Lazily created like Where; reading one of its column properties registers an aggregate
		/// parameter on the entity's Query.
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
		/// Lazily created like Where; reading one of its column properties registers a having
		/// parameter on the entity's Query.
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
		/// Drops the three cached clause objects before the base flush, so the next access to
		/// Where, Aggregate or Having builds new ones and fresh parameter objects instead of
		/// returning parameters registered before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Turns a database column name into its property name by reading the ColumnDBNames static
		/// property of that name, e.g. "CAT_LINE1" gives "Line1"; the lookup is case-sensitive and
		/// an unknown name yields an empty string.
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
		/// The reverse of GetColumnFriendlyName: reads the ColumnNames property named colName, so
		/// "Line1" gives "CAT_LINE1", and an unknown name gives an empty string.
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
		/// Returns a code-to-description map for a property name, or an empty dictionary. Because
		/// _CatalogueCodes declares no properties, the reflection lookup finds nothing and the
		/// result is empty even when CodeColumns is true.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				// The property name must match a static property on _CatalogueCodes exactly; any
				// other name leaves the empty dictionary in place.
				PropertyInfo propInfo = typeof(_CatalogueCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Describes the table's columns from the Parameters definitions alone, without touching
		/// the database; each column gets an empty CodeValues.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// GetProperties with no flags returns the public static properties of Parameters, one
			// per column, so adding a column there adds it to the schema.
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					// Each property getter builds a new OleDbParameter, so reading the size and
					// types here never affects parameters used in commands.
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					// DbType is derived from the OleDbType given in Parameters: Integer becomes
					// Int32 and VarWChar becomes String. Precision and scale are never set there
					// and read as 0; for Line1 the column becomes CAT_LINE1, Line1, String, size
					// 250.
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
			// The database name is the CAT enum value's text, matching the DatabaseValue set in
			// the constructor.
			Table selectSch = new Table("Catalogue", "CATALOGUE", TalratixDatabase.CAT.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same column walk as GetTable, but each column's CodeValues comes from GetCodeColumnData,
		/// which may build a code lookup object using the four connection strings.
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
					// Returns an empty CodeValues when CodeColumns is false or codeColumn is
					// empty, so with the settings from the constructor this call does no database
					// work.
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("Catalogue", "CATALOGUE", TalratixDatabase.CAT.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Builds the code values for one column by creating the nested _CatalogueCodeValues
		/// through reflection and reading its property named colName. Returns an empty CodeValues
		/// unless CodeColumns is true and codes holds at least one entry.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_Catalogue);
					// The nested type is found by name, so renaming _CatalogueCodeValues requires
					// changing this string too.
					Type childType = parent.GetNestedType("_CatalogueCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					// These types select the four-string constructor that copies the connection
					// strings onto DataEntityCodes; the parameterless constructor would leave them
					// unset.
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					// The property named colName is expected to return a Dictionary<object,
					// object>; the entry is added only when that dictionary is non-empty, so a
					// column with no stored codes gets no entry.
					PropertyInfo propInfo = typeof(_CatalogueCodeValues).GetProperty(colName);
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
		/// Prepares base.DataTable for display and returns its row count. First it renames every
		/// column that has a ColumnDBNames entry, so CAT_LIB_GROUP becomes LibraryGroupCode. Then,
		/// only when CodeColumns and addCodes are both true, it adds a string column named after
		/// the column's FriendlyName plus "Desc" for each column whose codes differ from their
		/// descriptions, and fills it row by row.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				desc = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				// Columns with no mapping, such as computed or aliased ones, keep their names.
				if(!string.IsNullOrEmpty(desc))
				{
					base.DataTable.Columns[i].ColumnName = desc;
				}
			}
			if(base.CodeColumns)
			{
				if(addCodes)
				{
					// A caller may pass a table it already built to avoid reading code values
					// again; otherwise they are loaded with the four connection strings.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// Matched by FriendlyName because the renaming loop above has already
						// replaced database names, so a column left under its original name is not
						// found and gets no description column.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							foreach(KeyValuePair<string, string> entry in selColumn.CodeValues.Codes)
							{
								// If every code equals its own description, e.g. {"A" -> "A"}, a
								// description column would only repeat the source column, so none
								// is added; one differing pair is enough to add it.
								if(!entry.Key.Equals(entry.Value))
								{
									isDiff = true;
									break;
								}
							}
							if(isDiff)
							{
								// The "Desc" suffix is what the fill loop below relies on to find
								// the column and to recover the source column name.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					// Skipped when no description column was added, leaving the rows untouched.
					if(codeValuesColumns.Count > 0)
					{
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								// Every column ending in "Desc" is considered, but only those with
								// a CodeValues entry registered above, matched case-insensitively,
								// are filled; other columns with that suffix are left alone.
								if(colNameOrg.EndsWith("Desc"))
								{
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Removes the four-character suffix, so
										// LibraryGroupCodeDesc reads its code from
										// LibraryGroupCode.
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// With codes {"AB" -> "Main"}, a row holding "AB" gets
										// "Main" in the description column.
										try
										{
											codeKey = (string)dr[colName];
											dr[colNameOrg] = c.Codes[codeKey];
										}
										catch
										{
											// If the value is not a string, for example DBNull or
											// a number, or the code lookup throws, the description
											// column receives the raw source value instead.
											dr[colNameOrg] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			// The count reflects only the rows already loaded; neither step adds or removes rows.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// OleDb binds "?" markers by position, so the parameters must be added in exactly the
		/// order of the column list; all fifteen take the row's Current values, including CAT_NO.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			// Column order here must match both the "?" list and the order of the Parameters.Add
			// calls below.
			sqlBuilder.AppendLine("(CAT_NO, CAT_LIB_GROUP, CAT_RESTRICT, CAT_LINE1, CAT_LINE2, CAT_LINE3, CAT_LINE4, CAT_KEY1, CAT_KEY2, CAT_KEY3, CAT_KEY4, CAT_ID1, CAT_ID2, CAT_ID3, CAT_ID4)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Restrict);
			param.SourceColumn = ColumnNames.Restrict;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id1);
			param.SourceColumn = ColumnNames.Id1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id2);
			param.SourceColumn = ColumnNames.Id2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id3);
			param.SourceColumn = ColumnNames.Id3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id4);
			param.SourceColumn = ColumnNames.Id4;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Sets all fifteen columns from the row's Current values and locates the row by CAT_NO,
		/// sixteen positional markers in all.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			// CAT_NO is itself updated, so a record's key can be changed through this command.
			sqlBuilder.AppendLine("CAT_NO = ?,");
			sqlBuilder.AppendLine("CAT_LIB_GROUP = ?,");
			sqlBuilder.AppendLine("CAT_RESTRICT = ?,");
			sqlBuilder.AppendLine("CAT_LINE1 = ?,");
			sqlBuilder.AppendLine("CAT_LINE2 = ?,");
			sqlBuilder.AppendLine("CAT_LINE3 = ?,");
			sqlBuilder.AppendLine("CAT_LINE4 = ?,");
			sqlBuilder.AppendLine("CAT_KEY1 = ?,");
			sqlBuilder.AppendLine("CAT_KEY2 = ?,");
			sqlBuilder.AppendLine("CAT_KEY3 = ?,");
			sqlBuilder.AppendLine("CAT_KEY4 = ?,");
			sqlBuilder.AppendLine("CAT_ID1 = ?,");
			sqlBuilder.AppendLine("CAT_ID2 = ?,");
			sqlBuilder.AppendLine("CAT_ID3 = ?,");
			sqlBuilder.AppendLine("CAT_ID4 = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("CAT_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Restrict);
			param.SourceColumn = ColumnNames.Restrict;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id1);
			param.SourceColumn = ColumnNames.Id1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id2);
			param.SourceColumn = ColumnNames.Id2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id3);
			param.SourceColumn = ColumnNames.Id3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id4);
			param.SourceColumn = ColumnNames.Id4;
			param.SourceVersion = DataRowVersion.Current;
			// The sixteenth parameter binds the WHERE marker to the Original version of CAT_NO, so
			// a row whose key was edited still finds its stored record rather than looking for the
			// new key.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Deletes by CAT_NO only, using the Original value because a deleted DataRow exposes only
		/// its original version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("CAT_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateInsertCommand: uses ParametersOracle and numbered markers :1
		/// to :15, bound in the order the parameters are added, so that order must follow the
		/// column list.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(CAT_NO, CAT_LIB_GROUP, CAT_RESTRICT, CAT_LINE1, CAT_LINE2, CAT_LINE3, CAT_LINE4, CAT_KEY1, CAT_KEY2, CAT_KEY3, CAT_KEY4, CAT_ID1, CAT_ID2, CAT_ID3, CAT_ID4)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Restrict);
			param.SourceColumn = ColumnNames.Restrict;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id1);
			param.SourceColumn = ColumnNames.Id1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id2);
			param.SourceColumn = ColumnNames.Id2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id3);
			param.SourceColumn = ColumnNames.Id3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id4);
			param.SourceColumn = ColumnNames.Id4;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateUpdateCommand, with markers :1 to :16 in the same order as
		/// the OleDb version.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("CAT_NO = :1,");
			sqlBuilder.AppendLine("CAT_LIB_GROUP = :2,");
			sqlBuilder.AppendLine("CAT_RESTRICT = :3,");
			sqlBuilder.AppendLine("CAT_LINE1 = :4,");
			sqlBuilder.AppendLine("CAT_LINE2 = :5,");
			sqlBuilder.AppendLine("CAT_LINE3 = :6,");
			sqlBuilder.AppendLine("CAT_LINE4 = :7,");
			sqlBuilder.AppendLine("CAT_KEY1 = :8,");
			sqlBuilder.AppendLine("CAT_KEY2 = :9,");
			sqlBuilder.AppendLine("CAT_KEY3 = :10,");
			sqlBuilder.AppendLine("CAT_KEY4 = :11,");
			sqlBuilder.AppendLine("CAT_ID1 = :12,");
			sqlBuilder.AppendLine("CAT_ID2 = :13,");
			sqlBuilder.AppendLine("CAT_ID3 = :14,");
			sqlBuilder.AppendLine("CAT_ID4 = :15");
			sqlBuilder.AppendLine("Where");
			// :16 receives the Original CAT_NO added last below, while :1 receives the Current
			// one, allowing the key itself to change.
			sqlBuilder.AppendLine("CAT_NO = :16");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Restrict);
			param.SourceColumn = ColumnNames.Restrict;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id1);
			param.SourceColumn = ColumnNames.Id1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id2);
			param.SourceColumn = ColumnNames.Id2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id3);
			param.SourceColumn = ColumnNames.Id3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id4);
			param.SourceColumn = ColumnNames.Id4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle counterpart of CreateDeleteCommand, matching the row by its Original CAT_NO
		/// through :1.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("CAT_NO = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Collects WHERE conditions for this entity. Each column property caches the first
		/// parameter it gets from TearOff, so repeated reads of Where.Key1 return the same object
		/// and register it only once.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The owning entity, whose connection string and Query the tear-off reads on every
			/// access.
			/// </summary>
			private DataEntity entity;
			private WhereParameter id = null;
			private WhereParameter libraryGroupCode = null;
			private WhereParameter restrict = null;
			private WhereParameter line1 = null;
			private WhereParameter line2 = null;
			private WhereParameter line3 = null;
			private WhereParameter line4 = null;
			private WhereParameter key1 = null;
			private WhereParameter key2 = null;
			private WhereParameter key3 = null;
			private WhereParameter key4 = null;
			private WhereParameter id1 = null;
			private WhereParameter id2 = null;
			private WhereParameter id3 = null;
			private WhereParameter id4 = null;
			/// <summary>
			/// Created on first use by the TearOff property and kept for the clause's lifetime.
			/// </summary>
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The cached parameter for CAT_NO; the first read creates it through TearOff, which
			/// also adds it to the entity's Query.
			/// </summary>
			public WhereParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public WhereParameter LibraryGroupCode
			{
				get
				{
					if(libraryGroupCode == null)
						libraryGroupCode = TearOff.LibraryGroupCode;
					return libraryGroupCode;
				}
			}
			public WhereParameter Restrict
			{
				get
				{
					if(restrict == null)
						restrict = TearOff.Restrict;
					return restrict;
				}
			}
			public WhereParameter Line1
			{
				get
				{
					if(line1 == null)
						line1 = TearOff.Line1;
					return line1;
				}
			}
			public WhereParameter Line2
			{
				get
				{
					if(line2 == null)
						line2 = TearOff.Line2;
					return line2;
				}
			}
			public WhereParameter Line3
			{
				get
				{
					if(line3 == null)
						line3 = TearOff.Line3;
					return line3;
				}
			}
			public WhereParameter Line4
			{
				get
				{
					if(line4 == null)
						line4 = TearOff.Line4;
					return line4;
				}
			}
			public WhereParameter Key1
			{
				get
				{
					if(key1 == null)
						key1 = TearOff.Key1;
					return key1;
				}
			}
			public WhereParameter Key2
			{
				get
				{
					if(key2 == null)
						key2 = TearOff.Key2;
					return key2;
				}
			}
			public WhereParameter Key3
			{
				get
				{
					if(key3 == null)
						key3 = TearOff.Key3;
					return key3;
				}
			}
			public WhereParameter Key4
			{
				get
				{
					if(key4 == null)
						key4 = TearOff.Key4;
					return key4;
				}
			}
			public WhereParameter Id1
			{
				get
				{
					if(id1 == null)
						id1 = TearOff.Id1;
					return id1;
				}
			}
			public WhereParameter Id2
			{
				get
				{
					if(id2 == null)
						id2 = TearOff.Id2;
					return id2;
				}
			}
			public WhereParameter Id3
			{
				get
				{
					if(id3 == null)
						id3 = TearOff.Id3;
					return id3;
				}
			}
			public WhereParameter Id4
			{
				get
				{
					if(id4 == null)
						id4 = TearOff.Id4;
					return id4;
				}
			}
			/// <summary>
			/// Unlike the cached column properties, each read of a TearOff column property creates
			/// and registers a new parameter, so TearOff lets the same column appear in more than
			/// one condition.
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
			/// Builds one WHERE parameter per read and adds it to the owning entity's Query before
			/// returning it, choosing the provider-specific parameter definition at that moment.
			/// </summary>
			public class WhereParameterTearOff
			{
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
						// A connection string containing "CONNECT_DATA=" selects the Oracle
						// parameter definition; any other string selects the OleDb one, so the
						// connection string must be set before conditions are added.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						// Registration happens here, at creation time, rather than when a value is
						// later assigned to the returned parameter.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter LibraryGroupCode
				{
					get
					{
						WhereParameter param;
						// Same provider choice as for Id, here with the 30-character library group
						// parameter.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode);
						else
							param = new WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Restrict
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Restrict, ParametersOracle.Restrict);
						else
							param = new WhereParameter(ColumnNames.Restrict, Parameters.Restrict);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line1
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line1, ParametersOracle.Line1);
						else
							param = new WhereParameter(ColumnNames.Line1, Parameters.Line1);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line2
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line2, ParametersOracle.Line2);
						else
							param = new WhereParameter(ColumnNames.Line2, Parameters.Line2);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line3
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line3, ParametersOracle.Line3);
						else
							param = new WhereParameter(ColumnNames.Line3, Parameters.Line3);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Line4
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Line4, ParametersOracle.Line4);
						else
							param = new WhereParameter(ColumnNames.Line4, Parameters.Line4);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key1
				{
					get
					{
						WhereParameter param;
						// Same provider choice as for Id, here with the 200-character key
						// parameter.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key1, ParametersOracle.Key1);
						else
							param = new WhereParameter(ColumnNames.Key1, Parameters.Key1);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key2
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key2, ParametersOracle.Key2);
						else
							param = new WhereParameter(ColumnNames.Key2, Parameters.Key2);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key3
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key3, ParametersOracle.Key3);
						else
							param = new WhereParameter(ColumnNames.Key3, Parameters.Key3);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Key4
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Key4, ParametersOracle.Key4);
						else
							param = new WhereParameter(ColumnNames.Key4, Parameters.Key4);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Id1
				{
					get
					{
						WhereParameter param;
						// Same provider choice as for Id, here with an integer parameter.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id1, ParametersOracle.Id1);
						else
							param = new WhereParameter(ColumnNames.Id1, Parameters.Id1);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Id2
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id2, ParametersOracle.Id2);
						else
							param = new WhereParameter(ColumnNames.Id2, Parameters.Id2);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Id3
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id3, ParametersOracle.Id3);
						else
							param = new WhereParameter(ColumnNames.Id3, Parameters.Id3);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Id4
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id4, ParametersOracle.Id4);
						else
							param = new WhereParameter(ColumnNames.Id4, Parameters.Id4);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Collects aggregate columns for a query, with the same caching as WhereClause: one
		/// parameter per column per clause, registered on the entity's Query at first read.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter id = null;
			private AggregateParameter libraryGroupCode = null;
			private AggregateParameter restrict = null;
			private AggregateParameter line1 = null;
			private AggregateParameter line2 = null;
			private AggregateParameter line3 = null;
			private AggregateParameter line4 = null;
			private AggregateParameter key1 = null;
			private AggregateParameter key2 = null;
			private AggregateParameter key3 = null;
			private AggregateParameter key4 = null;
			private AggregateParameter id1 = null;
			private AggregateParameter id2 = null;
			private AggregateParameter id3 = null;
			private AggregateParameter id4 = null;
			/// <summary>
			/// Created on first use by the TearOff property and kept for the clause's lifetime.
			/// </summary>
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
			public AggregateParameter LibraryGroupCode
			{
				get
				{
					if(libraryGroupCode == null)
						libraryGroupCode = TearOff.LibraryGroupCode;
					return libraryGroupCode;
				}
			}
			public AggregateParameter Restrict
			{
				get
				{
					if(restrict == null)
						restrict = TearOff.Restrict;
					return restrict;
				}
			}
			public AggregateParameter Line1
			{
				get
				{
					if(line1 == null)
						line1 = TearOff.Line1;
					return line1;
				}
			}
			public AggregateParameter Line2
			{
				get
				{
					if(line2 == null)
						line2 = TearOff.Line2;
					return line2;
				}
			}
			public AggregateParameter Line3
			{
				get
				{
					if(line3 == null)
						line3 = TearOff.Line3;
					return line3;
				}
			}
			public AggregateParameter Line4
			{
				get
				{
					if(line4 == null)
						line4 = TearOff.Line4;
					return line4;
				}
			}
			public AggregateParameter Key1
			{
				get
				{
					if(key1 == null)
						key1 = TearOff.Key1;
					return key1;
				}
			}
			public AggregateParameter Key2
			{
				get
				{
					if(key2 == null)
						key2 = TearOff.Key2;
					return key2;
				}
			}
			public AggregateParameter Key3
			{
				get
				{
					if(key3 == null)
						key3 = TearOff.Key3;
					return key3;
				}
			}
			public AggregateParameter Key4
			{
				get
				{
					if(key4 == null)
						key4 = TearOff.Key4;
					return key4;
				}
			}
			public AggregateParameter Id1
			{
				get
				{
					if(id1 == null)
						id1 = TearOff.Id1;
					return id1;
				}
			}
			public AggregateParameter Id2
			{
				get
				{
					if(id2 == null)
						id2 = TearOff.Id2;
					return id2;
				}
			}
			public AggregateParameter Id3
			{
				get
				{
					if(id3 == null)
						id3 = TearOff.Id3;
					return id3;
				}
			}
			public AggregateParameter Id4
			{
				get
				{
					if(id4 == null)
						id4 = TearOff.Id4;
					return id4;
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
			/// Aggregate parameters carry only the column name, so no provider choice is made here,
			/// unlike the WHERE tear-off.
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
						// Each read adds another aggregate on CAT_NO to the Query, so reading this
						// property twice aggregates the column twice.
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter LibraryGroupCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LibraryGroupCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Restrict
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Restrict);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line1
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line1);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line2
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line2);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line3
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line3);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Line4
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Line4);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key1
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key1);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key2
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key2);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key3
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key3);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Key4
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Key4);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Id1
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id1);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Id2
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id2);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Id3
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id3);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Id4
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id4);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Collects HAVING conditions with the same per-column caching as the other two clause
		/// classes.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter id = null;
			private HavingParameter libraryGroupCode = null;
			private HavingParameter restrict = null;
			private HavingParameter line1 = null;
			private HavingParameter line2 = null;
			private HavingParameter line3 = null;
			private HavingParameter line4 = null;
			private HavingParameter key1 = null;
			private HavingParameter key2 = null;
			private HavingParameter key3 = null;
			private HavingParameter key4 = null;
			private HavingParameter id1 = null;
			private HavingParameter id2 = null;
			private HavingParameter id3 = null;
			private HavingParameter id4 = null;
			/// <summary>
			/// Created on first use by the TearOff property and kept for the clause's lifetime.
			/// </summary>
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
			public HavingParameter LibraryGroupCode
			{
				get
				{
					if(libraryGroupCode == null)
						libraryGroupCode = TearOff.LibraryGroupCode;
					return libraryGroupCode;
				}
			}
			public HavingParameter Restrict
			{
				get
				{
					if(restrict == null)
						restrict = TearOff.Restrict;
					return restrict;
				}
			}
			public HavingParameter Line1
			{
				get
				{
					if(line1 == null)
						line1 = TearOff.Line1;
					return line1;
				}
			}
			public HavingParameter Line2
			{
				get
				{
					if(line2 == null)
						line2 = TearOff.Line2;
					return line2;
				}
			}
			public HavingParameter Line3
			{
				get
				{
					if(line3 == null)
						line3 = TearOff.Line3;
					return line3;
				}
			}
			public HavingParameter Line4
			{
				get
				{
					if(line4 == null)
						line4 = TearOff.Line4;
					return line4;
				}
			}
			public HavingParameter Key1
			{
				get
				{
					if(key1 == null)
						key1 = TearOff.Key1;
					return key1;
				}
			}
			public HavingParameter Key2
			{
				get
				{
					if(key2 == null)
						key2 = TearOff.Key2;
					return key2;
				}
			}
			public HavingParameter Key3
			{
				get
				{
					if(key3 == null)
						key3 = TearOff.Key3;
					return key3;
				}
			}
			public HavingParameter Key4
			{
				get
				{
					if(key4 == null)
						key4 = TearOff.Key4;
					return key4;
				}
			}
			public HavingParameter Id1
			{
				get
				{
					if(id1 == null)
						id1 = TearOff.Id1;
					return id1;
				}
			}
			public HavingParameter Id2
			{
				get
				{
					if(id2 == null)
						id2 = TearOff.Id2;
					return id2;
				}
			}
			public HavingParameter Id3
			{
				get
				{
					if(id3 == null)
						id3 = TearOff.Id3;
					return id3;
				}
			}
			public HavingParameter Id4
			{
				get
				{
					if(id4 == null)
						id4 = TearOff.Id4;
					return id4;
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
			/// Like the aggregate tear-off, builds parameters from the column name only and
			/// registers each one on the entity's Query as it is created.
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
						// Each read adds another having condition on CAT_NO; the cached
						// HavingClause.Id avoids duplicates.
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter LibraryGroupCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LibraryGroupCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Restrict
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Restrict);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line1
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line1);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line2
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line2);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line3
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line3);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Line4
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Line4);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key1
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key1);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key2
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key2);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key3
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key3);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Key4
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Key4);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Id1
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id1);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Id2
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id2);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Id3
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id3);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Id4
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id4);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Property name to database column name; GetColumnDBName looks these up by reflection, so
		/// each property name must equal the entity property and the Parameters property of the
		/// same column.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				get{return "CAT_NO";}
			}
			public static string LibraryGroupCode
			{
				get{return "CAT_LIB_GROUP";}
			}
			public static string Restrict
			{
				get{return "CAT_RESTRICT";}
			}
			public static string Line1
			{
				get{return "CAT_LINE1";}
			}
			public static string Line2
			{
				get{return "CAT_LINE2";}
			}
			public static string Line3
			{
				get{return "CAT_LINE3";}
			}
			public static string Line4
			{
				get{return "CAT_LINE4";}
			}
			public static string Key1
			{
				get{return "CAT_KEY1";}
			}
			public static string Key2
			{
				get{return "CAT_KEY2";}
			}
			public static string Key3
			{
				get{return "CAT_KEY3";}
			}
			public static string Key4
			{
				get{return "CAT_KEY4";}
			}
			public static string Id1
			{
				get{return "CAT_ID1";}
			}
			public static string Id2
			{
				get{return "CAT_ID2";}
			}
			public static string Id3
			{
				get{return "CAT_ID3";}
			}
			public static string Id4
			{
				get{return "CAT_ID4";}
			}
		}
		/// <summary>
		/// Database column name to property name, the inverse of ColumnNames; the property names
		/// must match the DataTable column names exactly for SetCodeColumns to rename them.
		/// </summary>
		public class ColumnDBNames
		{
			public static string CAT_NO
			{
				get {return "Id";}
			}
			public static string CAT_LIB_GROUP
			{
				get {return "LibraryGroupCode";}
			}
			public static string CAT_RESTRICT
			{
				get {return "Restrict";}
			}
			public static string CAT_LINE1
			{
				get {return "Line1";}
			}
			public static string CAT_LINE2
			{
				get {return "Line2";}
			}
			public static string CAT_LINE3
			{
				get {return "Line3";}
			}
			public static string CAT_LINE4
			{
				get {return "Line4";}
			}
			public static string CAT_KEY1
			{
				get {return "Key1";}
			}
			public static string CAT_KEY2
			{
				get {return "Key2";}
			}
			public static string CAT_KEY3
			{
				get {return "Key3";}
			}
			public static string CAT_KEY4
			{
				get {return "Key4";}
			}
			public static string CAT_ID1
			{
				get {return "Id1";}
			}
			public static string CAT_ID2
			{
				get {return "Id2";}
			}
			public static string CAT_ID3
			{
				get {return "Id3";}
			}
			public static string CAT_ID4
			{
				get {return "Id4";}
			}
		}
		/// <summary>
		/// OleDb definitions per column, with type and size. Each getter returns a new instance,
		/// because an OleDbParameter can belong to only one command's collection at a time and the
		/// commands and query parameters each need their own.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				// OleDbType.Integer corresponds to DbType.Int32, which GetTable reports as the
				// column's data type.
				get { return new OleDbParameter("@CAT_NO", OleDbType.Integer);}
			}
			public static OleDbParameter LibraryGroupCode
			{
				// VarWChar corresponds to DbType.String; the 30 becomes the MaxLength GetTable
				// reports.
				get { return new OleDbParameter("@CAT_LIB_GROUP", OleDbType.VarWChar, 30);}
			}
			public static OleDbParameter Restrict
			{
				get { return new OleDbParameter("@CAT_RESTRICT", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Line1
			{
				get { return new OleDbParameter("@CAT_LINE1", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line2
			{
				get { return new OleDbParameter("@CAT_LINE2", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line3
			{
				get { return new OleDbParameter("@CAT_LINE3", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Line4
			{
				get { return new OleDbParameter("@CAT_LINE4", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Key1
			{
				get { return new OleDbParameter("@CAT_KEY1", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter Key2
			{
				get { return new OleDbParameter("@CAT_KEY2", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter Key3
			{
				get { return new OleDbParameter("@CAT_KEY3", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter Key4
			{
				get { return new OleDbParameter("@CAT_KEY4", OleDbType.VarWChar, 200);}
			}
			public static OleDbParameter Id1
			{
				get { return new OleDbParameter("@CAT_ID1", OleDbType.Integer);}
			}
			public static OleDbParameter Id2
			{
				get { return new OleDbParameter("@CAT_ID2", OleDbType.Integer);}
			}
			public static OleDbParameter Id3
			{
				get { return new OleDbParameter("@CAT_ID3", OleDbType.Integer);}
			}
			public static OleDbParameter Id4
			{
				get { return new OleDbParameter("@CAT_ID4", OleDbType.Integer);}
			}
		}
		/// <summary>
		/// Oracle definitions mirroring Parameters column for column, used when the connection
		/// string contains "CONNECT_DATA="; also fresh instances on every read. The names keep the
		/// "@" form, but the commands bind them by position.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				// OracleDbType.Int32 mirrors the OleDb Integer definition of CAT_NO.
				get { return new OracleParameter("@CAT_NO", OracleDbType.Int32);}
			}
			public static OracleParameter LibraryGroupCode
			{
				get { return new OracleParameter("@CAT_LIB_GROUP", OracleDbType.NVarchar2, 30);}
			}
			public static OracleParameter Restrict
			{
				get { return new OracleParameter("@CAT_RESTRICT", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Line1
			{
				get { return new OracleParameter("@CAT_LINE1", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line2
			{
				get { return new OracleParameter("@CAT_LINE2", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line3
			{
				get { return new OracleParameter("@CAT_LINE3", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Line4
			{
				get { return new OracleParameter("@CAT_LINE4", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Key1
			{
				get { return new OracleParameter("@CAT_KEY1", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter Key2
			{
				get { return new OracleParameter("@CAT_KEY2", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter Key3
			{
				get { return new OracleParameter("@CAT_KEY3", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter Key4
			{
				get { return new OracleParameter("@CAT_KEY4", OracleDbType.NVarchar2, 200);}
			}
			public static OracleParameter Id1
			{
				get { return new OracleParameter("@CAT_ID1", OracleDbType.Int32);}
			}
			public static OracleParameter Id2
			{
				get { return new OracleParameter("@CAT_ID2", OracleDbType.Int32);}
			}
			public static OracleParameter Id3
			{
				get { return new OracleParameter("@CAT_ID3", OracleDbType.Int32);}
			}
			public static OracleParameter Id4
			{
				get { return new OracleParameter("@CAT_ID4", OracleDbType.Int32);}
			}
		}
		/// <summary>
		/// Target of GetCodeColumn's reflection lookup; a column gets a code map only if a static
		/// property of the same name is declared here.
		/// </summary>
		public class _CatalogueCodes
		{
		}
		/// <summary>
		/// Supplies stored code values for GetCodeColumnData, which creates it by reflection and
		/// reads the property named after the column.
		/// </summary>
		public class _CatalogueCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			public _CatalogueCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// GetCodeColumnData invokes this constructor by its four string parameters, so
			/// changing its signature breaks that reflection call at runtime.
			/// </summary>
			public _CatalogueCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
		/// Backing fields for the lazily created Where, Aggregate and Having clauses; FlushData
		/// resets all three to null.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
