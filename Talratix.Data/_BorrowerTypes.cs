/*
 * Maps the BOR_TYPES table of the LIB database onto a typed entity built on DataEntity. Each typed
 * property reads or writes its column through the base Get/Set helpers, using the database names
 * held in ColumnNames. ColumnDBNames holds the reverse mapping, and Parameters and
 * ParametersOracle build a fresh, typed parameter for each column. Insert, update and delete
 * commands for OleDb and Oracle bind those parameters to DataRow versions by column name. Where,
 * Aggregate and Having builders are created lazily, cached until FlushData, and register
 * per-column parameters on the entity's Query. Reflection over the nested name classes drives the
 * table metadata and SetCodeColumns, which renames loaded columns and can add "Desc" columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
namespace Talratix.Data
{
	/// <summary>
	/// Abstract typed entity for one table. Row values are held behind DataEntity's
	/// GetInt/GetString/GetDateTime helpers, and every member here passes a ColumnNames constant to
	/// reach a column. Commands, column metadata and query builders are assembled from the nested
	/// classes further down.
	/// </summary>
	public abstract class _BorrowerTypes : DataEntity
	{
		/// <summary>
		/// The three clause builders start as null and are created on first access by their
		/// properties. FlushData sets them back to null, so the next query gets builders whose
		/// cached parameters are not already registered on the old Query.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		/// <summary>
		/// Sets the table identity that the command builders rely on. Each SQL statement below
		/// starts from base.Table, so "Insert Into " + Table yields "Insert Into BOR_TYPES".
		/// CodeColumns is set to false here, which turns off GetCodeColumn, GetCodeColumnData and
		/// the description-column half of SetCodeColumns until something changes the flag.
		/// </summary>
		public _BorrowerTypes()
		{
			base.Table = "BOR_TYPES";
			base.IsView = false;
			base.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			base.CodeColumns = false;
		}

		#region properties

		/// <summary>
		/// AgeFrom reads and writes BT_AGE_FROM. Callers must handle the nullable return, since the
		/// getter's type allows null for a missing value. The OleDb parameter uses Integer and the
		/// Oracle parameter uses Int32.
		/// </summary>
		public int? AgeFrom
		{
			get { return base.GetInt(_BorrowerTypes.ColumnNames.AgeFrom); }
			set { base.SetInt(_BorrowerTypes.ColumnNames.AgeFrom, value); }
		}

		public int? AgeTo
		{
			get { return base.GetInt(_BorrowerTypes.ColumnNames.AgeTo); }
			set { base.SetInt(_BorrowerTypes.ColumnNames.AgeTo, value); }
		}

		/// <summary>
		/// ExpiryDate maps to BT_EXP_DATE. It is bound as OleDbType.DBTimeStamp for OleDb and as
		/// OracleDbType.Date for Oracle, so the same property value travels through two different
		/// provider types.
		/// </summary>
		public DateTime? ExpiryDate
		{
			get { return base.GetDateTime(_BorrowerTypes.ColumnNames.ExpiryDate); }
			set { base.SetDateTime(_BorrowerTypes.ColumnNames.ExpiryDate, value); }
		}

		/// <summary>
		/// ExpireDays maps to BT_EXP_DAYS and is bound as a 32-bit integer on both providers.
		/// </summary>
		public int? ExpireDays
		{
			get { return base.GetInt(_BorrowerTypes.ColumnNames.ExpireDays); }
			set { base.SetInt(_BorrowerTypes.ColumnNames.ExpireDays, value); }
		}

		/// <summary>
		/// Group maps to BT_GROUP. Its parameters are declared with a size of 10 characters, so
		/// longer strings exceed the declared parameter width.
		/// </summary>
		public string Group
		{
			get { return base.GetString(_BorrowerTypes.ColumnNames.Group); }
			set { base.SetString(_BorrowerTypes.ColumnNames.Group, value); }
		}

		/// <summary>
		/// KeepHistory maps to BT_KEEP_HISTORY and is declared as a one-character string parameter
		/// on both providers.
		/// </summary>
		public string KeepHistory
		{
			get { return base.GetString(_BorrowerTypes.ColumnNames.KeepHistory); }
			set { base.SetString(_BorrowerTypes.ColumnNames.KeepHistory, value); }
		}

		/// <summary>
		/// MaxItemsOnLoan maps to BT_MAX_ITEMS, not BT_MAX_ITEMS_ON_LOAN. The friendly name and the
		/// database name are paired only through ColumnNames and ColumnDBNames.
		/// </summary>
		public int? MaxItemsOnLoan
		{
			get { return base.GetInt(_BorrowerTypes.ColumnNames.MaxItemsOnLoan); }
			set { base.SetInt(_BorrowerTypes.ColumnNames.MaxItemsOnLoan, value); }
		}

		public int? MaxReserves
		{
			get { return base.GetInt(_BorrowerTypes.ColumnNames.MaxReserves); }
			set { base.SetInt(_BorrowerTypes.ColumnNames.MaxReserves, value); }
		}

		/// <summary>
		/// Name maps to BT_NAME, declared with a parameter size of 20 characters.
		/// </summary>
		public string Name
		{
			get { return base.GetString(_BorrowerTypes.ColumnNames.Name); }
			set { base.SetString(_BorrowerTypes.ColumnNames.Name, value); }
		}

		public DateTime? ReturnDate
		{
			get { return base.GetDateTime(_BorrowerTypes.ColumnNames.ReturnDate); }
			set { base.SetDateTime(_BorrowerTypes.ColumnNames.ReturnDate, value); }
		}

		/// <summary>
		/// IncludeInStatistics maps to BT_STATS as a one-character string, declared with size 1 on
		/// both providers.
		/// </summary>
		public string IncludeInStatistics
		{
			get { return base.GetString(_BorrowerTypes.ColumnNames.IncludeInStatistics); }
			set { base.SetString(_BorrowerTypes.ColumnNames.IncludeInStatistics, value); }
		}

		/// <summary>
		/// Code maps to BT_TYPE, a three-character string. The update and delete commands use this
		/// column as the row key in their Where clauses, so changing it affects which database row
		/// a DataRow is matched to.
		/// </summary>
		public string Code
		{
			get { return base.GetString(_BorrowerTypes.ColumnNames.Code); }
			set { base.SetString(_BorrowerTypes.ColumnNames.Code, value); }
		}

		/// <summary>
		/// Returns the same WhereClause on every read until FlushData, so conditions set through
		/// several reads all belong to one query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				return whereClause;
			}
		}

		/// <summary>
		/// Lazily creates one AggregateClause per entity and caches it in the same way as Where.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if (aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				return aggregateClause;
			}
		}

		/// <summary>
		/// Lazily creates one HavingClause per entity and caches it in the same way as Where.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if (havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				return havingClause;
			}
		}

		#endregion

		#region public methods

		/// <summary>
		/// Drops the three cached builders before the base flush. Their per-column parameters were
		/// already added to the entity's Query, so keeping them would hand back parameters that a
		/// fresh Query never saw.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Turns a database column name into its friendly name by reading the static property of
		/// that name on ColumnDBNames. For example, "BT_MAX_ITEMS" becomes "MaxItemsOnLoan". Lookup
		/// is case-sensitive, so "bt_max_items" or an unknown alias returns an empty string. A
		/// friendly name such as "Name" also returns empty, because ColumnDBNames has only BT_
		/// properties.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
			if (prop == null)
			{
				return string.Empty;
			}
			return (string)prop.GetValue(null, null);
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName: the property named colName on ColumnNames supplies the
		/// database name. For example, "IncludeInStatistics" becomes "BT_STATS". A name that is not
		/// a property, including a database name such as "BT_STATS" itself, yields an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo prop = typeof(_BorrowerTypes.ColumnNames).GetProperty(colName);
			if (prop == null)
			{
				return string.Empty;
			}
			return (string)prop.GetValue(null, null);
		}

		/// <summary>
		/// Starts with an empty dictionary and replaces it only when CodeColumns is on and
		/// _BorrowerTypesCodes has a static property named colName. In every other case the caller
		/// gets an empty, non-null dictionary. GetCodeColumnData relies on that, because it reads
		/// Count without a null check.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (base.CodeColumns)
			{
				PropertyInfo prop = typeof(_BorrowerTypesCodes).GetProperty(colName);
				if (prop != null)
				{
					codes = (Dictionary<string, string>)prop.GetValue(null, null);
				}
			}
			return codes;
		}

		/// <summary>
		/// Builds column metadata by reflecting over the properties of Parameters, in whatever
		/// order GetProperties returns them. Each property name is the friendly name, and the
		/// database name comes from GetColumnDBName. The parameter object supplies type, size,
		/// precision and scale. For example, Name becomes ("BT_NAME", "Name", "String", 20, 0, 0),
		/// because OleDbType.VarWChar maps to DbType.String. This means Parameters and ColumnNames
		/// must use the same property names.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] props = typeof(_BorrowerTypes.Parameters).GetProperties();
			for (int i = 0; i < props.Length; i++)
			{
				string friendlyName = props[i].Name;
				string dbName = GetColumnDBName(friendlyName);
				OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
				Dictionary<string, string> codes = GetCodeColumn(friendlyName);
				Column column = new Column(dbName, friendlyName, param.DbType.ToString(), param.Size, param.Precision, param.Scale, codes, new CodeValues());
				columns.Add(column);
			}
			// The entity name, table name, database name and the false flag are passed as fixed
			// values here, matching what the constructor sets on the base. Every column receives
			// an empty CodeValues, so no database lookup takes place.
			return new Table("BorrowerTypes", "BOR_TYPES", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
		}

		/// <summary>
		/// Same walk as GetTable, but each column's CodeValues is filled by GetCodeColumnData using
		/// the four connection strings. Columns without codes still get an empty CodeValues.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] props = typeof(_BorrowerTypes.Parameters).GetProperties();
			for (int i = 0; i < props.Length; i++)
			{
				string friendlyName = props[i].Name;
				string dbName = GetColumnDBName(friendlyName);
				OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
				Dictionary<string, string> codes = GetCodeColumn(friendlyName);
				CodeValues codeValues = GetCodeColumnData(friendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				Column column = new Column(dbName, friendlyName, param.DbType.ToString(), param.Size, param.Precision, param.Scale, codes, codeValues);
				columns.Add(column);
			}
			return new Table("BorrowerTypes", "BOR_TYPES", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
		}

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and codes has at least one entry.
		/// Otherwise it builds _BorrowerTypesCodeValues through its four-string constructor, so the
		/// lookup object carries the caller's connection strings. It then reads the instance
		/// property named colName as a Dictionary&lt;object, object&gt;. A non-empty result is
		/// stored under colName, and an empty one leaves the CodeValues empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues result = new CodeValues();
			if (base.CodeColumns && codes.Count > 0)
			{
				// The nested type is found by its string name, so renaming
				// _BorrowerTypesCodeValues breaks this lookup without any compile error.
				Type codeValuesType = typeof(_BorrowerTypes).GetNestedType("_BorrowerTypesCodeValues");
				object[] ctorArgs = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				// The type array must match the constructor's signature exactly, four strings.
				// GetConstructor finds no match for any other shape.
				Type[] ctorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				object codeValuesEntity = codeValuesType.GetConstructor(ctorTypes).Invoke(ctorArgs);
				PropertyInfo prop = typeof(_BorrowerTypesCodeValues).GetProperty(colName);
				Dictionary<object, object> values = (Dictionary<object, object>)prop.GetValue(codeValuesEntity, null);
				if (values.Count > 0)
				{
					result.Add(colName, values);
				}
			}
			return result;
		}

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count in every case. The
		/// first pass renames database column names to friendly names. The second pass runs only
		/// when CodeColumns and addCodes are both true. It adds a "&lt;FriendlyName&gt;Desc" column
		/// for each coded column and fills it row by row. When seletedTable is null, the metadata
		/// and code values are built here with GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
			for (int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				// Columns without a ColumnDBNames entry keep their name. A second call is
				// harmless, because an already-renamed column such as "Name" has no matching
				// property and is left alone.
				friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					base.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			if (base.CodeColumns && addCodes)
			{
				if (seletedTable == null)
				{
					seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				}

				List<CodeValues> descColumns = new List<CodeValues>();
				// Matching is done on FriendlyName, so the rename pass above must run first.
				// Before it, the DataTable columns still carry BT_ names and Contains would find
				// nothing.
				for (int i = 0; i < seletedTable.Columns.Count; i++)
				{
					Column column = seletedTable.Columns[i];
					if (column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(column.FriendlyName))
					{
						bool hasDescriptions = false;
						// A description column is added only if at least one code differs from its
						// text. When every key equals its value, for example {"A": "A"}, the extra
						// column would only repeat the code.
						foreach (KeyValuePair<string, string> code in column.CodeValues.Codes)
						{
							if (!code.Key.Equals(code.Value))
							{
								hasDescriptions = true;
								break;
							}
						}
						if (hasDescriptions)
						{
							// The new column is always a string column named by appending "Desc",
							// for example "GroupDesc". Its matching CodeValues entry is registered
							// under that same name so the fill loop below can find it again.
							base.DataTable.Columns.Add(new DataColumn(column.FriendlyName + "Desc", typeof(string)));
							CodeValues descValues = new CodeValues();
							descValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
							descColumns.Add(descValues);
						}
					}
				}

				if (descColumns.Count > 0)
				{
					string codeColumn = string.Empty;
					string colDesc = string.Empty;
					string codeValue = string.Empty;
					// Visits every row and every column. Only columns whose name ends with "Desc"
					// and that match a registered entry, ignoring case, are filled. A loaded
					// column that merely ends in "Desc" finds no entry and is skipped.
					for (int rowIndex = 0; rowIndex < base.DataTable.Rows.Count; rowIndex++)
					{
						DataRow row = base.DataTable.Rows[rowIndex];
						for (int colIndex = 0; colIndex < base.DataTable.Columns.Count; colIndex++)
						{
							colDesc = base.DataTable.Columns[colIndex].ColumnName;
							if (colDesc.EndsWith("Desc"))
							{
								CodeValues values = descColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
								if (values != null)
								{
									// Removes the four-character "Desc" suffix to recover the
									// source column, so "MaxReservesDesc" becomes "MaxReserves".
									codeColumn = colDesc.Remove(colDesc.Length - 4);
									try
									{
										// The cast to string fails on a DBNull or a non-string
										// value, and the dictionary indexer throws when the code
										// has no entry. In either case the catch copies the raw
										// code value into the description column instead.
										codeValue = (string)row[codeColumn];
										row[colDesc] = values.Codes[codeValue];
									}
									catch
									{
										row[colDesc] = row[codeColumn];
									}
								}
							}
						}
					}
				}
			}
			// The row count is returned whether or not any columns were added or renamed, and it
			// is 0 for an empty table.
			return base.DataTable.Rows.Count;
		}

		#endregion

		#region OleDb commands

		/// <summary>
		/// Builds the OleDb INSERT. OleDb binds "?" placeholders by position, not by name, so the
		/// parameters must be added in exactly the order of the column list: twelve columns, twelve
		/// placeholders. Each parameter's SourceColumn names the database column, so an adapter
		/// update reads that column's Current value from the DataRow.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + base.Table);
			sql.AppendLine("(BT_AGE_FROM, BT_AGE_TO, BT_EXP_DATE, BT_EXP_DAYS, BT_GROUP, BT_KEEP_HISTORY, BT_MAX_ITEMS, BT_MAX_RESERVES, BT_NAME, BT_RETURN_DATE, BT_STATS, BT_TYPE)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sql.ToString();

			OleDbParameter param = null;
			// Parameters.AgeFrom builds a new OleDbParameter on every read. This matters because a
			// parameter object cannot be added to two OleDbParameterCollections, and each command
			// needs its own.
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.AgeFrom);
			param.SourceColumn = _BorrowerTypes.ColumnNames.AgeFrom;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.AgeTo);
			param.SourceColumn = _BorrowerTypes.ColumnNames.AgeTo;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.ExpiryDate);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ExpiryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.ExpireDays);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ExpireDays;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.Group);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.KeepHistory);
			param.SourceColumn = _BorrowerTypes.ColumnNames.KeepHistory;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.MaxItemsOnLoan);
			param.SourceColumn = _BorrowerTypes.ColumnNames.MaxItemsOnLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.MaxReserves);
			param.SourceColumn = _BorrowerTypes.ColumnNames.MaxReserves;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.Name);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.ReturnDate);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ReturnDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.IncludeInStatistics);
			param.SourceColumn = _BorrowerTypes.ColumnNames.IncludeInStatistics;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.Code);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Builds the OleDb UPDATE with thirteen positional placeholders. The first twelve take
		/// Current values, including BT_TYPE in the Set list. The thirteenth takes the Original
		/// BT_TYPE for the Where clause. For example, if a row's Code changes from "A" to "B", the
		/// statement becomes Set ... BT_TYPE = 'B' Where BT_TYPE = 'A', so the key itself can be
		/// changed.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("BT_AGE_FROM = ?,");
			sql.AppendLine("BT_AGE_TO = ?,");
			sql.AppendLine("BT_EXP_DATE = ?,");
			sql.AppendLine("BT_EXP_DAYS = ?,");
			sql.AppendLine("BT_GROUP = ?,");
			sql.AppendLine("BT_KEEP_HISTORY = ?,");
			sql.AppendLine("BT_MAX_ITEMS = ?,");
			sql.AppendLine("BT_MAX_RESERVES = ?,");
			sql.AppendLine("BT_NAME = ?,");
			sql.AppendLine("BT_RETURN_DATE = ?,");
			sql.AppendLine("BT_STATS = ?,");
			sql.AppendLine("BT_TYPE = ?");
			sql.AppendLine("Where");
			sql.AppendLine("BT_TYPE = ?");
			cmd.CommandText = sql.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.AgeFrom);
			param.SourceColumn = _BorrowerTypes.ColumnNames.AgeFrom;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.AgeTo);
			param.SourceColumn = _BorrowerTypes.ColumnNames.AgeTo;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.ExpiryDate);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ExpiryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.ExpireDays);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ExpireDays;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.Group);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.KeepHistory);
			param.SourceColumn = _BorrowerTypes.ColumnNames.KeepHistory;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.MaxItemsOnLoan);
			param.SourceColumn = _BorrowerTypes.ColumnNames.MaxItemsOnLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.MaxReserves);
			param.SourceColumn = _BorrowerTypes.ColumnNames.MaxReserves;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.Name);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.ReturnDate);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ReturnDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.IncludeInStatistics);
			param.SourceColumn = _BorrowerTypes.ColumnNames.IncludeInStatistics;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.Code);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			// The second Code parameter is bound to the Original row version and fills the Where
			// placeholder. It must stay last to line up with the final "?".
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.Code);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}

		/// <summary>
		/// The DELETE binds only the Original BT_TYPE, because a deleted DataRow has no Current
		/// version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("BT_TYPE = ?");
			cmd.CommandText = sql.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(_BorrowerTypes.Parameters.Code);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}

		#endregion

		#region Oracle commands

		/// <summary>
		/// Oracle INSERT with numbered placeholders :1 to :12. OracleCommand binds by position
		/// unless BindByName is set, so the "@..." parameter names play no part in matching, and
		/// the add order must follow the column list exactly as in the OleDb version.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + base.Table);
			sql.AppendLine("(BT_AGE_FROM, BT_AGE_TO, BT_EXP_DATE, BT_EXP_DAYS, BT_GROUP, BT_KEEP_HISTORY, BT_MAX_ITEMS, BT_MAX_RESERVES, BT_NAME, BT_RETURN_DATE, BT_STATS, BT_TYPE)");
			sql.AppendLine("Values");
			sql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12)");
			cmd.CommandText = sql.ToString();

			OracleParameter param = null;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.AgeFrom);
			param.SourceColumn = _BorrowerTypes.ColumnNames.AgeFrom;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.AgeTo);
			param.SourceColumn = _BorrowerTypes.ColumnNames.AgeTo;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.ExpiryDate);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ExpiryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.ExpireDays);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ExpireDays;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.Group);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.KeepHistory);
			param.SourceColumn = _BorrowerTypes.ColumnNames.KeepHistory;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.MaxItemsOnLoan);
			param.SourceColumn = _BorrowerTypes.ColumnNames.MaxItemsOnLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.MaxReserves);
			param.SourceColumn = _BorrowerTypes.ColumnNames.MaxReserves;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.Name);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.ReturnDate);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ReturnDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.IncludeInStatistics);
			param.SourceColumn = _BorrowerTypes.ColumnNames.IncludeInStatistics;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.Code);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Oracle UPDATE mirroring the OleDb one. Placeholders :1 to :12 take Current values, and
		/// :13 takes the Original BT_TYPE, so a changed key is found by its old value.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("BT_AGE_FROM = :1,");
			sql.AppendLine("BT_AGE_TO = :2,");
			sql.AppendLine("BT_EXP_DATE = :3,");
			sql.AppendLine("BT_EXP_DAYS = :4,");
			sql.AppendLine("BT_GROUP = :5,");
			sql.AppendLine("BT_KEEP_HISTORY = :6,");
			sql.AppendLine("BT_MAX_ITEMS = :7,");
			sql.AppendLine("BT_MAX_RESERVES = :8,");
			sql.AppendLine("BT_NAME = :9,");
			sql.AppendLine("BT_RETURN_DATE = :10,");
			sql.AppendLine("BT_STATS = :11,");
			sql.AppendLine("BT_TYPE = :12");
			sql.AppendLine("Where");
			sql.AppendLine("BT_TYPE = :13");
			cmd.CommandText = sql.ToString();

			OracleParameter param = null;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.AgeFrom);
			param.SourceColumn = _BorrowerTypes.ColumnNames.AgeFrom;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.AgeTo);
			param.SourceColumn = _BorrowerTypes.ColumnNames.AgeTo;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.ExpiryDate);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ExpiryDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.ExpireDays);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ExpireDays;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.Group);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.KeepHistory);
			param.SourceColumn = _BorrowerTypes.ColumnNames.KeepHistory;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.MaxItemsOnLoan);
			param.SourceColumn = _BorrowerTypes.ColumnNames.MaxItemsOnLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.MaxReserves);
			param.SourceColumn = _BorrowerTypes.ColumnNames.MaxReserves;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.Name);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.ReturnDate);
			param.SourceColumn = _BorrowerTypes.ColumnNames.ReturnDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.IncludeInStatistics);
			param.SourceColumn = _BorrowerTypes.ColumnNames.IncludeInStatistics;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.Code);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			// This Original-version Code parameter is the thirteenth one added, so under
			// positional binding it feeds :13 in the Where clause.
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.Code);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}

		/// <summary>
		/// Oracle DELETE keyed only on the Original BT_TYPE, for the same reason as the OleDb
		/// delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("BT_TYPE = :1");
			cmd.CommandText = sql.ToString();

			OracleParameter param = null;
			param = cmd.Parameters.Add(_BorrowerTypes.ParametersOracle.Code);
			param.SourceColumn = _BorrowerTypes.ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}

		#endregion

		#region WhereClause

		/// <summary>
		/// Builds WHERE conditions one per column. Each property calls the matching TearOff
		/// property once, which creates a parameter and registers it with the entity's Query, then
		/// caches it. For example, reading Where.AgeFrom twice registers one parameter, while
		/// reading Where.TearOff.AgeFrom twice registers two, for instance to express a lower and
		/// an upper bound on the same column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Kept so the nested tear-off can reach the entity's ConnectionString and Query. C#
			/// lets the nested class read this private field directly.
			/// </summary>
			private DataEntity entity;
			private WhereParameter ageFrom;
			private WhereParameter ageTo;
			private WhereParameter expiryDate;
			private WhereParameter expireDays;
			private WhereParameter group;
			private WhereParameter keepHistory;
			private WhereParameter maxItemsOnLoan;
			private WhereParameter maxReserves;
			private WhereParameter name;
			private WhereParameter returnDate;
			private WhereParameter includeInStatistics;
			private WhereParameter code;
			private WhereParameterTearOff tearOff;

			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public WhereParameter AgeFrom
			{
				get
				{
					if (ageFrom == null)
						ageFrom = TearOff.AgeFrom;
					return ageFrom;
				}
			}

			public WhereParameter AgeTo
			{
				get
				{
					if (ageTo == null)
						ageTo = TearOff.AgeTo;
					return ageTo;
				}
			}

			public WhereParameter ExpiryDate
			{
				get
				{
					if (expiryDate == null)
						expiryDate = TearOff.ExpiryDate;
					return expiryDate;
				}
			}

			public WhereParameter ExpireDays
			{
				get
				{
					if (expireDays == null)
						expireDays = TearOff.ExpireDays;
					return expireDays;
				}
			}

			public WhereParameter Group
			{
				get
				{
					if (group == null)
						group = TearOff.Group;
					return group;
				}
			}

			public WhereParameter KeepHistory
			{
				get
				{
					if (keepHistory == null)
						keepHistory = TearOff.KeepHistory;
					return keepHistory;
				}
			}

			public WhereParameter MaxItemsOnLoan
			{
				get
				{
					if (maxItemsOnLoan == null)
						maxItemsOnLoan = TearOff.MaxItemsOnLoan;
					return maxItemsOnLoan;
				}
			}

			public WhereParameter MaxReserves
			{
				get
				{
					if (maxReserves == null)
						maxReserves = TearOff.MaxReserves;
					return maxReserves;
				}
			}

			public WhereParameter Name
			{
				get
				{
					if (name == null)
						name = TearOff.Name;
					return name;
				}
			}

			public WhereParameter ReturnDate
			{
				get
				{
					if (returnDate == null)
						returnDate = TearOff.ReturnDate;
					return returnDate;
				}
			}

			public WhereParameter IncludeInStatistics
			{
				get
				{
					if (includeInStatistics == null)
						includeInStatistics = TearOff.IncludeInStatistics;
					return includeInStatistics;
				}
			}

			public WhereParameter Code
			{
				get
				{
					if (code == null)
						code = TearOff.Code;
					return code;
				}
			}

			/// <summary>
			/// The tear-off itself is created once per WhereClause. Only the parameters it returns
			/// are new on each read.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
						tearOff = new WhereParameterTearOff(this);
					return tearOff;
				}
			}

			/// <summary>
			/// Creates and registers a new WhereParameter on every property read, without any
			/// caching. The cached properties of WhereClause are built on top of it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;

				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				/// <summary>
				/// Chooses the provider from the connection string. A string containing
				/// "CONNECT_DATA=" gets the Oracle parameter, and any other string gets the OleDb
				/// one. Contains is case-sensitive, so "connect_data=" or "CONNECT_DATA =" selects
				/// OleDb. Both parameter objects have already been constructed by the calling
				/// property, and only one of them is kept.
				/// </summary>
				private WhereParameter Create(string columnName, OracleParameter oracleParameter, OleDbParameter oleDbParameter)
				{
					WhereParameter where;
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						where = new WhereParameter(columnName, oracleParameter);
					else
						where = new WhereParameter(columnName, oleDbParameter);
					// Registration happens at creation time, so merely reading a tear-off property
					// adds a condition slot to the Query, even if the caller never assigns a
					// value.
					whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}

				public WhereParameter AgeFrom
				{
					get { return Create(_BorrowerTypes.ColumnNames.AgeFrom, _BorrowerTypes.ParametersOracle.AgeFrom, _BorrowerTypes.Parameters.AgeFrom); }
				}

				public WhereParameter AgeTo
				{
					get { return Create(_BorrowerTypes.ColumnNames.AgeTo, _BorrowerTypes.ParametersOracle.AgeTo, _BorrowerTypes.Parameters.AgeTo); }
				}

				public WhereParameter ExpiryDate
				{
					get { return Create(_BorrowerTypes.ColumnNames.ExpiryDate, _BorrowerTypes.ParametersOracle.ExpiryDate, _BorrowerTypes.Parameters.ExpiryDate); }
				}

				public WhereParameter ExpireDays
				{
					get { return Create(_BorrowerTypes.ColumnNames.ExpireDays, _BorrowerTypes.ParametersOracle.ExpireDays, _BorrowerTypes.Parameters.ExpireDays); }
				}

				public WhereParameter Group
				{
					get { return Create(_BorrowerTypes.ColumnNames.Group, _BorrowerTypes.ParametersOracle.Group, _BorrowerTypes.Parameters.Group); }
				}

				public WhereParameter KeepHistory
				{
					get { return Create(_BorrowerTypes.ColumnNames.KeepHistory, _BorrowerTypes.ParametersOracle.KeepHistory, _BorrowerTypes.Parameters.KeepHistory); }
				}

				public WhereParameter MaxItemsOnLoan
				{
					get { return Create(_BorrowerTypes.ColumnNames.MaxItemsOnLoan, _BorrowerTypes.ParametersOracle.MaxItemsOnLoan, _BorrowerTypes.Parameters.MaxItemsOnLoan); }
				}

				public WhereParameter MaxReserves
				{
					get { return Create(_BorrowerTypes.ColumnNames.MaxReserves, _BorrowerTypes.ParametersOracle.MaxReserves, _BorrowerTypes.Parameters.MaxReserves); }
				}

				public WhereParameter Name
				{
					get { return Create(_BorrowerTypes.ColumnNames.Name, _BorrowerTypes.ParametersOracle.Name, _BorrowerTypes.Parameters.Name); }
				}

				public WhereParameter ReturnDate
				{
					get { return Create(_BorrowerTypes.ColumnNames.ReturnDate, _BorrowerTypes.ParametersOracle.ReturnDate, _BorrowerTypes.Parameters.ReturnDate); }
				}

				public WhereParameter IncludeInStatistics
				{
					get { return Create(_BorrowerTypes.ColumnNames.IncludeInStatistics, _BorrowerTypes.ParametersOracle.IncludeInStatistics, _BorrowerTypes.Parameters.IncludeInStatistics); }
				}

				public WhereParameter Code
				{
					get { return Create(_BorrowerTypes.ColumnNames.Code, _BorrowerTypes.ParametersOracle.Code, _BorrowerTypes.Parameters.Code); }
				}
			}
		}

		#endregion

		#region AggregateClause

		/// <summary>
		/// Same lazy, cache-once scheme as WhereClause, but for aggregate columns. Each first read
		/// of a column property registers one AggregateParameter with the entity's Query, and
		/// TearOff reads register a new one every time.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter ageFrom;
			private AggregateParameter ageTo;
			private AggregateParameter expiryDate;
			private AggregateParameter expireDays;
			private AggregateParameter group;
			private AggregateParameter keepHistory;
			private AggregateParameter maxItemsOnLoan;
			private AggregateParameter maxReserves;
			private AggregateParameter name;
			private AggregateParameter returnDate;
			private AggregateParameter includeInStatistics;
			private AggregateParameter code;
			private AggregateParameterTearOff tearOff;

			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public AggregateParameter AgeFrom
			{
				get
				{
					if (ageFrom == null)
						ageFrom = TearOff.AgeFrom;
					return ageFrom;
				}
			}

			public AggregateParameter AgeTo
			{
				get
				{
					if (ageTo == null)
						ageTo = TearOff.AgeTo;
					return ageTo;
				}
			}

			public AggregateParameter ExpiryDate
			{
				get
				{
					if (expiryDate == null)
						expiryDate = TearOff.ExpiryDate;
					return expiryDate;
				}
			}

			public AggregateParameter ExpireDays
			{
				get
				{
					if (expireDays == null)
						expireDays = TearOff.ExpireDays;
					return expireDays;
				}
			}

			public AggregateParameter Group
			{
				get
				{
					if (group == null)
						group = TearOff.Group;
					return group;
				}
			}

			public AggregateParameter KeepHistory
			{
				get
				{
					if (keepHistory == null)
						keepHistory = TearOff.KeepHistory;
					return keepHistory;
				}
			}

			public AggregateParameter MaxItemsOnLoan
			{
				get
				{
					if (maxItemsOnLoan == null)
						maxItemsOnLoan = TearOff.MaxItemsOnLoan;
					return maxItemsOnLoan;
				}
			}

			public AggregateParameter MaxReserves
			{
				get
				{
					if (maxReserves == null)
						maxReserves = TearOff.MaxReserves;
					return maxReserves;
				}
			}

			public AggregateParameter Name
			{
				get
				{
					if (name == null)
						name = TearOff.Name;
					return name;
				}
			}

			public AggregateParameter ReturnDate
			{
				get
				{
					if (returnDate == null)
						returnDate = TearOff.ReturnDate;
					return returnDate;
				}
			}

			public AggregateParameter IncludeInStatistics
			{
				get
				{
					if (includeInStatistics == null)
						includeInStatistics = TearOff.IncludeInStatistics;
					return includeInStatistics;
				}
			}

			public AggregateParameter Code
			{
				get
				{
					if (code == null)
						code = TearOff.Code;
					return code;
				}
			}

			public AggregateParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
						tearOff = new AggregateParameterTearOff(this);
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

				/// <summary>
				/// Aggregate parameters carry only the database column name, so no
				/// provider-specific parameter is built and the connection string is not checked.
				/// </summary>
				private AggregateParameter Create(string columnName)
				{
					AggregateParameter aggregate = new AggregateParameter(columnName);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}

				public AggregateParameter AgeFrom
				{
					get { return Create(_BorrowerTypes.ColumnNames.AgeFrom); }
				}

				public AggregateParameter AgeTo
				{
					get { return Create(_BorrowerTypes.ColumnNames.AgeTo); }
				}

				public AggregateParameter ExpiryDate
				{
					get { return Create(_BorrowerTypes.ColumnNames.ExpiryDate); }
				}

				public AggregateParameter ExpireDays
				{
					get { return Create(_BorrowerTypes.ColumnNames.ExpireDays); }
				}

				public AggregateParameter Group
				{
					get { return Create(_BorrowerTypes.ColumnNames.Group); }
				}

				public AggregateParameter KeepHistory
				{
					get { return Create(_BorrowerTypes.ColumnNames.KeepHistory); }
				}

				public AggregateParameter MaxItemsOnLoan
				{
					get { return Create(_BorrowerTypes.ColumnNames.MaxItemsOnLoan); }
				}

				public AggregateParameter MaxReserves
				{
					get { return Create(_BorrowerTypes.ColumnNames.MaxReserves); }
				}

				public AggregateParameter Name
				{
					get { return Create(_BorrowerTypes.ColumnNames.Name); }
				}

				public AggregateParameter ReturnDate
				{
					get { return Create(_BorrowerTypes.ColumnNames.ReturnDate); }
				}

				public AggregateParameter IncludeInStatistics
				{
					get { return Create(_BorrowerTypes.ColumnNames.IncludeInStatistics); }
				}

				public AggregateParameter Code
				{
					get { return Create(_BorrowerTypes.ColumnNames.Code); }
				}
			}
		}

		#endregion

		#region HavingClause

		/// <summary>
		/// Same lazy, cache-once scheme as WhereClause, applied to HAVING conditions. The first
		/// read per column registers one HavingParameter, and TearOff reads register a new one on
		/// each call.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter ageFrom;
			private HavingParameter ageTo;
			private HavingParameter expiryDate;
			private HavingParameter expireDays;
			private HavingParameter group;
			private HavingParameter keepHistory;
			private HavingParameter maxItemsOnLoan;
			private HavingParameter maxReserves;
			private HavingParameter name;
			private HavingParameter returnDate;
			private HavingParameter includeInStatistics;
			private HavingParameter code;
			private HavingParameterTearOff tearOff;

			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public HavingParameter AgeFrom
			{
				get
				{
					if (ageFrom == null)
						ageFrom = TearOff.AgeFrom;
					return ageFrom;
				}
			}

			public HavingParameter AgeTo
			{
				get
				{
					if (ageTo == null)
						ageTo = TearOff.AgeTo;
					return ageTo;
				}
			}

			public HavingParameter ExpiryDate
			{
				get
				{
					if (expiryDate == null)
						expiryDate = TearOff.ExpiryDate;
					return expiryDate;
				}
			}

			public HavingParameter ExpireDays
			{
				get
				{
					if (expireDays == null)
						expireDays = TearOff.ExpireDays;
					return expireDays;
				}
			}

			public HavingParameter Group
			{
				get
				{
					if (group == null)
						group = TearOff.Group;
					return group;
				}
			}

			public HavingParameter KeepHistory
			{
				get
				{
					if (keepHistory == null)
						keepHistory = TearOff.KeepHistory;
					return keepHistory;
				}
			}

			public HavingParameter MaxItemsOnLoan
			{
				get
				{
					if (maxItemsOnLoan == null)
						maxItemsOnLoan = TearOff.MaxItemsOnLoan;
					return maxItemsOnLoan;
				}
			}

			public HavingParameter MaxReserves
			{
				get
				{
					if (maxReserves == null)
						maxReserves = TearOff.MaxReserves;
					return maxReserves;
				}
			}

			public HavingParameter Name
			{
				get
				{
					if (name == null)
						name = TearOff.Name;
					return name;
				}
			}

			public HavingParameter ReturnDate
			{
				get
				{
					if (returnDate == null)
						returnDate = TearOff.ReturnDate;
					return returnDate;
				}
			}

			public HavingParameter IncludeInStatistics
			{
				get
				{
					if (includeInStatistics == null)
						includeInStatistics = TearOff.IncludeInStatistics;
					return includeInStatistics;
				}
			}

			public HavingParameter Code
			{
				get
				{
					if (code == null)
						code = TearOff.Code;
					return code;
				}
			}

			public HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
						tearOff = new HavingParameterTearOff(this);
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

				/// <summary>
				/// Like the aggregate tear-off, this registers a parameter built from the column
				/// name alone, with no provider switch.
				/// </summary>
				private HavingParameter Create(string columnName)
				{
					HavingParameter having = new HavingParameter(columnName);
					havingClause.entity.Query.AddHavingParameter(having);
					return having;
				}

				public HavingParameter AgeFrom
				{
					get { return Create(_BorrowerTypes.ColumnNames.AgeFrom); }
				}

				public HavingParameter AgeTo
				{
					get { return Create(_BorrowerTypes.ColumnNames.AgeTo); }
				}

				public HavingParameter ExpiryDate
				{
					get { return Create(_BorrowerTypes.ColumnNames.ExpiryDate); }
				}

				public HavingParameter ExpireDays
				{
					get { return Create(_BorrowerTypes.ColumnNames.ExpireDays); }
				}

				public HavingParameter Group
				{
					get { return Create(_BorrowerTypes.ColumnNames.Group); }
				}

				public HavingParameter KeepHistory
				{
					get { return Create(_BorrowerTypes.ColumnNames.KeepHistory); }
				}

				public HavingParameter MaxItemsOnLoan
				{
					get { return Create(_BorrowerTypes.ColumnNames.MaxItemsOnLoan); }
				}

				public HavingParameter MaxReserves
				{
					get { return Create(_BorrowerTypes.ColumnNames.MaxReserves); }
				}

				public HavingParameter Name
				{
					get { return Create(_BorrowerTypes.ColumnNames.Name); }
				}

				public HavingParameter ReturnDate
				{
					get { return Create(_BorrowerTypes.ColumnNames.ReturnDate); }
				}

				public HavingParameter IncludeInStatistics
				{
					get { return Create(_BorrowerTypes.ColumnNames.IncludeInStatistics); }
				}

				public HavingParameter Code
				{
					get { return Create(_BorrowerTypes.ColumnNames.Code); }
				}
			}
		}

		#endregion

		#region column names and parameters

		/// <summary>
		/// Friendly-name to database-name table. Properties are looked up by name through
		/// reflection in GetColumnDBName, so renaming a property changes the public friendly name
		/// used by GetTable and SetCodeColumns.
		/// </summary>
		public class ColumnNames
		{
			public static string AgeFrom { get { return "BT_AGE_FROM"; } }
			public static string AgeTo { get { return "BT_AGE_TO"; } }
			public static string ExpiryDate { get { return "BT_EXP_DATE"; } }
			public static string ExpireDays { get { return "BT_EXP_DAYS"; } }
			public static string Group { get { return "BT_GROUP"; } }
			public static string KeepHistory { get { return "BT_KEEP_HISTORY"; } }
			public static string MaxItemsOnLoan { get { return "BT_MAX_ITEMS"; } }
			public static string MaxReserves { get { return "BT_MAX_RESERVES"; } }
			public static string Name { get { return "BT_NAME"; } }
			public static string ReturnDate { get { return "BT_RETURN_DATE"; } }
			public static string IncludeInStatistics { get { return "BT_STATS"; } }
			public static string Code { get { return "BT_TYPE"; } }
		}

		/// <summary>
		/// Inverse of ColumnNames: property names are database columns and values are friendly
		/// names. Each pair must mirror ColumnNames exactly, for example BT_STATS to
		/// "IncludeInStatistics" against IncludeInStatistics to "BT_STATS", or the rename in
		/// SetCodeColumns and the lookups in GetTable disagree.
		/// </summary>
		public class ColumnDBNames
		{
			public static string BT_AGE_FROM { get { return "AgeFrom"; } }
			public static string BT_AGE_TO { get { return "AgeTo"; } }
			public static string BT_EXP_DATE { get { return "ExpiryDate"; } }
			public static string BT_EXP_DAYS { get { return "ExpireDays"; } }
			public static string BT_GROUP { get { return "Group"; } }
			public static string BT_KEEP_HISTORY { get { return "KeepHistory"; } }
			public static string BT_MAX_ITEMS { get { return "MaxItemsOnLoan"; } }
			public static string BT_MAX_RESERVES { get { return "MaxReserves"; } }
			public static string BT_NAME { get { return "Name"; } }
			public static string BT_RETURN_DATE { get { return "ReturnDate"; } }
			public static string BT_STATS { get { return "IncludeInStatistics"; } }
			public static string BT_TYPE { get { return "Code"; } }
		}

		/// <summary>
		/// Factory for OleDb parameters. Each getter returns a new instance, so every command and
		/// every Where parameter gets its own object. The declared sizes (Group 10, Name 20, Code
		/// 3, flags 1) become the Size values reported by GetTable. Property names must match
		/// ColumnNames, because GetTable pairs them by name.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter AgeFrom
			{
				get { return new OleDbParameter("@BT_AGE_FROM", OleDbType.Integer); }
			}

			public static OleDbParameter AgeTo
			{
				get { return new OleDbParameter("@BT_AGE_TO", OleDbType.Integer); }
			}

			public static OleDbParameter ExpiryDate
			{
				get { return new OleDbParameter("@BT_EXP_DATE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter ExpireDays
			{
				get { return new OleDbParameter("@BT_EXP_DAYS", OleDbType.Integer); }
			}

			public static OleDbParameter Group
			{
				get { return new OleDbParameter("@BT_GROUP", OleDbType.VarWChar, 10); }
			}

			public static OleDbParameter KeepHistory
			{
				get { return new OleDbParameter("@BT_KEEP_HISTORY", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter MaxItemsOnLoan
			{
				get { return new OleDbParameter("@BT_MAX_ITEMS", OleDbType.Integer); }
			}

			public static OleDbParameter MaxReserves
			{
				get { return new OleDbParameter("@BT_MAX_RESERVES", OleDbType.Integer); }
			}

			public static OleDbParameter Name
			{
				get { return new OleDbParameter("@BT_NAME", OleDbType.VarWChar, 20); }
			}

			public static OleDbParameter ReturnDate
			{
				get { return new OleDbParameter("@BT_RETURN_DATE", OleDbType.DBTimeStamp); }
			}

			public static OleDbParameter IncludeInStatistics
			{
				get { return new OleDbParameter("@BT_STATS", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter Code
			{
				get { return new OleDbParameter("@BT_TYPE", OleDbType.VarWChar, 3); }
			}
		}

		/// <summary>
		/// Oracle counterpart of Parameters with the same sizes. Dates use OracleDbType.Date and
		/// integers use Int32. It is used by the Oracle commands and by Where parameters when the
		/// connection string selects Oracle.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter AgeFrom
			{
				get { return new OracleParameter("@BT_AGE_FROM", OracleDbType.Int32); }
			}

			public static OracleParameter AgeTo
			{
				get { return new OracleParameter("@BT_AGE_TO", OracleDbType.Int32); }
			}

			public static OracleParameter ExpiryDate
			{
				get { return new OracleParameter("@BT_EXP_DATE", OracleDbType.Date); }
			}

			public static OracleParameter ExpireDays
			{
				get { return new OracleParameter("@BT_EXP_DAYS", OracleDbType.Int32); }
			}

			public static OracleParameter Group
			{
				get { return new OracleParameter("@BT_GROUP", OracleDbType.NVarchar2, 10); }
			}

			public static OracleParameter KeepHistory
			{
				get { return new OracleParameter("@BT_KEEP_HISTORY", OracleDbType.NVarchar2, 1); }
			}

			public static OracleParameter MaxItemsOnLoan
			{
				get { return new OracleParameter("@BT_MAX_ITEMS", OracleDbType.Int32); }
			}

			public static OracleParameter MaxReserves
			{
				get { return new OracleParameter("@BT_MAX_RESERVES", OracleDbType.Int32); }
			}

			public static OracleParameter Name
			{
				get { return new OracleParameter("@BT_NAME", OracleDbType.NVarchar2, 20); }
			}

			public static OracleParameter ReturnDate
			{
				get { return new OracleParameter("@BT_RETURN_DATE", OracleDbType.Date); }
			}

			public static OracleParameter IncludeInStatistics
			{
				get { return new OracleParameter("@BT_STATS", OracleDbType.NVarchar2, 1); }
			}

			public static OracleParameter Code
			{
				get { return new OracleParameter("@BT_TYPE", OracleDbType.NVarchar2, 3); }
			}
		}

		#endregion

		#region code classes

		/// <summary>
		/// GetCodeColumn looks for a static property named after a friendly column name on this
		/// class. When there is no such property, it returns an empty dictionary.
		/// </summary>
		public class _BorrowerTypesCodes
		{
		}

		/// <summary>
		/// Instantiated through reflection by GetCodeColumnData, which looks the type up by name
		/// and reads an instance property named after the column as a Dictionary&lt;object,
		/// object&gt;.
		/// </summary>
		public class _BorrowerTypesCodeValues : DataEntityCodes
		{
			public _BorrowerTypesCodeValues()
			{
			}

			/// <summary>
			/// Copies the four connection strings onto the DataEntityCodes base, making them
			/// available to whatever code-value properties that base provides. GetCodeColumnData
			/// always creates this class through this constructor.
			/// </summary>
			public _BorrowerTypesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}

		#endregion
	}
}
