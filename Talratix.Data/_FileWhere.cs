/*
 * Maps the FILE_WHERE table of the local database onto a data entity: typed properties read and
 * write its six columns, and generated insert, update and delete commands, in positional OleDb and
 * Oracle forms, find rows by FW_UNIQUE_NO. The nested Where, Aggregate and Having clauses hand out
 * parameter objects that register themselves on the entity's Query, with the Where side picking
 * Oracle or OleDb parameter types from the connection string. ColumnNames and ColumnDBNames
 * translate between property names and column names in both directions, and the reflection helpers
 * combine them with the Parameters definitions to describe the table as Core Table and Column
 * metadata. SetCodeColumns renames a loaded DataTable's columns to those property names and, when
 * code columns are enabled, appends description columns filled from code lookups.
 */
namespace Talratix.Data
{
	/// <summary>
	/// Holds only what is specific to FILE_WHERE; GetString/SetString, DataTable, Query,
	/// ConnectionString and the command hooks used below all come from the DataEntity base.
	/// </summary>
	public abstract class _FileWhere : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Clause objects are built on first use by Where, Aggregate and Having and dropped by
		/// FlushData, so between flushes each property returns one shared instance.
		/// </summary>
		private _FileWhere.WhereClause whereClause = null;
		private _FileWhere.AggregateClause aggregateClause = null;
		private _FileWhere.HavingClause havingClause = null;

		/// <summary>
		/// Sets the table metadata the base class works from; no data is read here.
		/// </summary>
		public _FileWhere()
		{
			this.Table = "FILE_WHERE";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
			// SetCodeColumns only renames columns, unless the flag is set to true later.
			this.CodeColumns = false;
			// FW_UNIQUE_NO is also the key the generated update and delete commands match on.
			this.UniqueIdColumn = "FW_UNIQUE_NO";
			this.SystabTable = "BO_SYSTAB";
			this.SystabColumn = "BOR_NO";
		}

		/// <summary>
		/// Each column property reads or writes one column through the base accessors, by the
		/// column name from ColumnNames; Description maps to FW_DESC.
		/// </summary>
		public string Description
		{
			get { return this.GetString(ColumnNames.Description); }
			set { this.SetString(ColumnNames.Description, value); }
		}

		/// <summary>
		/// The property name differs from its column: User reads and writes FW_OPER.
		/// </summary>
		public string User
		{
			get { return this.GetString(ColumnNames.User); }
			set { this.SetString(ColumnNames.User, value); }
		}

		public string Order
		{
			get { return this.GetString(ColumnNames.Order); }
			set { this.SetString(ColumnNames.Order, value); }
		}

		public string Type
		{
			get { return this.GetString(ColumnNames.Type); }
			set { this.SetString(ColumnNames.Type, value); }
		}

		/// <summary>
		/// Nullable so an empty FW_UNIQUE_NO value can come back as null rather than a number.
		/// </summary>
		public int? Id
		{
			get { return this.GetInt(ColumnNames.Id); }
			set { this.SetInt(ColumnNames.Id, value); }
		}

		/// <summary>
		/// Backed by FW_WHERE, whose parameters are declared as long text types rather than sized
		/// strings.
		/// </summary>
		public string WhereList
		{
			get { return this.GetString(ColumnNames.WhereList); }
			set { this.SetString(ColumnNames.WhereList, value); }
		}

		/// <summary>
		/// Lazily created and cached, so repeated calls to Where return the same clause and its
		/// cached parameters until FlushData runs.
		/// </summary>
		public _FileWhere.WhereClause Where
		{
			get
			{
				if (whereClause == null)
				{
					whereClause = new _FileWhere.WhereClause(this);
				}

				return whereClause;
			}
		}

		public _FileWhere.AggregateClause Aggregate
		{
			get
			{
				if (aggregateClause == null)
				{
					aggregateClause = new _FileWhere.AggregateClause(this);
				}

				return aggregateClause;
			}
		}

		public _FileWhere.HavingClause Having
		{
			get
			{
				if (havingClause == null)
				{
					havingClause = new _FileWhere.HavingClause(this);
				}

				return havingClause;
			}
		}

		/// <summary>
		/// Clears the cached clauses before the base flush, so the next Where, Aggregate or Having
		/// access builds new clause objects instead of returning parameters cached earlier.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
			
		/// <summary>
		/// Looks up a static property of ColumnDBNames by name, turning a column name into a
		/// property-style name: "FW_OPER" gives "User"; any name without a matching property gives
		/// an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo p = typeof(_FileWhere.ColumnDBNames).GetProperty(colName);

			if (p == null)
			{
				return string.Empty;
			}
			else
				return (string)p.GetValue(null, null);
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName, read from ColumnNames: "User" gives "FW_OPER"; an
		/// unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo p = typeof(_FileWhere.ColumnNames).GetProperty(colName);

			if (p == null)
			{
				return string.Empty;
			}
			else
				return (string)p.GetValue(null, null);
		}

		/// <summary>
		/// Returns a fresh empty dictionary unless CodeColumns is on and _FileWhereCodes has a
		/// static property named colName; _FileWhereCodes declares no properties, so here the
		/// result is empty whenever it is called.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> returnValue = new System.Collections.Generic.Dictionary<string, string>();

			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo p = typeof(_FileWhere._FileWhereCodes).GetProperty(colName);

				if (p != null)
				{
					returnValue = (System.Collections.Generic.Dictionary<string, string>)p.GetValue(null, null);
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Builds the column metadata from reflection over Parameters, reading type, size,
		/// precision and scale off a fresh parameter object for each property, without any database
		/// access.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> cols = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] colProps = typeof(_FileWhere.Parameters).GetProperties();

			// With no properties found, the loop is skipped and a Table with an empty column list
			// is returned.
			if (colProps.Length > 0)
			{
				for (int i = 0; i < colProps.Length; i++)
				{
					string colName = colProps[i].Name;
					string dbName = this.GetColumnDBName(colName);
					// The Parameters getters are static, so a null target is passed; each call
					// constructs a new parameter instance.
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)colProps[i].GetValue(null, null);
					// The DbType follows from the OleDbType the parameter was created with; for
					// Description, VarWChar gives "String" with Size 100 and Precision and Scale
					// left at 0.
					string colDataType = param.DbType.ToString();
					int colMaxLength = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					// Code maps are empty for every column here, and the CodeValues object stays
					// empty because this variant never loads values.
					System.Collections.Generic.Dictionary<string, string> colCodes = this.GetCodeColumn(colName);

					Talratix.Data.Core.CodeValues colCodeValues = new Talratix.Data.Core.CodeValues();
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, colName, colDataType, colMaxLength, colPrecision, colScale, colCodes, colCodeValues);
					cols.Add(col);
				}
			}

			// The database name comes from the same TalratixDatabase value the constructor
			// assigns, and false matches IsView.
			Talratix.Data.Core.Table returnValue = new Talratix.Data.Core.Table("FileWhere", "FILE_WHERE", TalratixDatabase.LOCAL.ToString(), false, cols);
			return returnValue;
		}

		/// <summary>
		/// Same walk as GetTable, but each column also gets code values loaded through
		/// GetCodeColumnData with the four connection strings passed through unchanged.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> cols = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] colProps = typeof(_FileWhere.Parameters).GetProperties();

			if (colProps.Length > 0)
			{
				for (int i = 0; i < colProps.Length; i++)
				{
					string colName = colProps[i].Name;
					string dbName = this.GetColumnDBName(colName);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)colProps[i].GetValue(null, null);
					string colDataType = param.DbType.ToString();
					int colMaxLength = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;

					System.Collections.Generic.Dictionary<string, string> colCodes = this.GetCodeColumn(colName);
					Talratix.Data.Core.CodeValues colCodeValues = this.GetCodeColumnData(colName, colCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(dbName, colName, colDataType, colMaxLength, colPrecision, colScale, colCodes, colCodeValues);
					cols.Add(col);
				}
			}

			Talratix.Data.Core.Table returnValue = new Talratix.Data.Core.Table("FileWhere", "FILE_WHERE", TalratixDatabase.LOCAL.ToString(), false, cols);
			return returnValue;
		}

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and the column has at least one
		/// code; otherwise it builds a _FileWhereCodeValues through its four-string constructor and
		/// reads the dictionary property named after the column.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					System.Type type = typeof(_FileWhere);
					// The nested type is found by name, so renaming _FileWhereCodeValues breaks
					// this lookup.
					System.Type typeNestedCodeValues = type.GetNestedType("_FileWhereCodeValues");

					object[] codeValueParams = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					System.Type[] paramTypes = new[] { typeof(string), typeof(string), typeof(string), typeof(string) };
					// The constructor is chosen by its exact signature of four strings, matching
					// the second _FileWhereCodeValues constructor.
					object objCodeValues = typeNestedCodeValues.GetConstructor(paramTypes).Invoke(codeValueParams);
					System.Reflection.PropertyInfo p = typeof(_FileWhereCodeValues).GetProperty(colName);
					System.Collections.Generic.Dictionary<object, object> codeValueDictionary = (System.Collections.Generic.Dictionary<object, object>)p.GetValue(objCodeValues, null);

					// An empty dictionary is not added, so callers see no entry at all for a
					// column without values.
					if (codeValueDictionary.Count > 0)
					{
						codeValues.Add(colName, codeValueDictionary);
					}
				}
			}

			return codeValues;
		}

		/// <summary>
		/// Prepares a loaded DataTable for display and returns its row count. Column renaming must
		/// come first, because the code step finds columns by their friendly names. Passing
		/// seletedTable reuses metadata already built; passing null makes the method load it
		/// through GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string colFriendlyName = string.Empty;

			// Renames each column that has a ColumnDBNames entry, for example FW_DESC to
			// Description; columns with no entry keep their names.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

				if (!string.IsNullOrEmpty(colFriendlyName))
				{
					this.DataTable.Columns[i].ColumnName = colFriendlyName;
				}
			}

			// The code step runs only when both CodeColumns and addCodes are true; otherwise only
			// the renaming above has happened.
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						// Loading code values can touch all four connection strings, so this runs
						// only when no table was supplied.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codesList = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool addColumn = false;

						// A column qualifies only if it has codes and its friendly name is present
						// in the renamed DataTable, so code columns that were not selected into
						// the result are skipped.
						if ((col.CodeValues.Codes.Count > 0) && (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
						{
							addColumn = false;

							// A description column is worth adding only if at least one code
							// differs from its text: codes {"Y":"Y","N":"N"} add nothing, while
							// {"A":"Active"} do.
							foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if (!kvp.Key.Equals(kvp.Value))
								{
									addColumn = true;
									break;
								}
							}

							if (addColumn)
							{
								// The new column is named after the friendly name plus "Desc", for
								// example TypeDesc for Type, and the fill loop below depends on
								// that suffix.
								System.Data.DataColumn dc = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc);

								Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
								// The CodeValues entry is keyed by the new column name so the row
								// loop can find it from the column it is filling.
								codeValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								codesList.Add(codeValues);
							}
						}
					}

					if (codesList.Count > 0)
					{
						string sCode = string.Empty;
						string sColName = string.Empty;
						string sValue = string.Empty;

						// Visits every row and every column, including the columns just added;
						// only columns ending in "Desc" that have an entry in codesList are
						// filled.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							System.Data.DataRow row = this.DataTable.Rows[i];

							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								sColName = this.DataTable.Columns[j].ColumnName;

								if (sColName.EndsWith("Desc"))
								{
									// Matches the CodeValues entry whose column name equals this
									// column's name ignoring case.
									Talratix.Data.Core.CodeValues v = codesList.Find(c => c.CodeColumn.ToUpper().Equals(sColName.ToUpper()));

									if (v != null)
									{
										// Strips the four-character "Desc" suffix to recover the
										// source column: TypeDesc gives Type.
										sCode = sColName.Remove(sColName.Length - 4);

										// A code missing from the dictionary or a non-string
										// source value such as DBNull throws here, and the catch
										// then copies the raw source value instead, so a row with
										// code "A" and codes {"A":"Active"} shows Active while an
										// unknown code "Z" shows Z.
										try
										{
											sValue = (string)row[sCode];
											row[sColName] = v.Codes[sValue];
										}
										catch
										{
											row[sColName] = row[sCode];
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
		/// OleDb placeholders are positional, so parameters must be added in the same order as the
		/// column list in the SQL text.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			// FW_UNIQUE_NO is written from the Id column, so new rows carry the key value already
			// set on them.
			sb.AppendLine("(FW_DESC, FW_OPER, FW_ORDER, FW_TYPE, FW_UNIQUE_NO, FW_WHERE)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?, ?)");
			command.CommandText = sb.ToString();

			System.Data.OleDb.OleDbParameter param = null;

			// Each Parameters getter returns a new object, so no parameter instance is shared
			// between commands.
			param = command.Parameters.Add(_FileWhere.Parameters.Description);
			param.SourceColumn = _FileWhere.ColumnNames.Description;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.User);
			param.SourceColumn = _FileWhere.ColumnNames.User;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.Order);
			param.SourceColumn = _FileWhere.ColumnNames.Order;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.Type);
			param.SourceColumn = _FileWhere.ColumnNames.Type;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.Id);
			param.SourceColumn = _FileWhere.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.WhereList);
			param.SourceColumn = _FileWhere.ColumnNames.WhereList;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			return command;
		}

		/// <summary>
		/// Seven positional placeholders: six new column values, then the key used to find the row.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("FW_DESC = ?,");
			sb.AppendLine("FW_OPER = ?,");
			sb.AppendLine("FW_ORDER = ?,");
			sb.AppendLine("FW_TYPE = ?,");
			sb.AppendLine("FW_UNIQUE_NO = ?,");
			sb.AppendLine("FW_WHERE = ?");
			sb.AppendLine("Where");
			// The key in the WHERE clause is bound to the Original row version, so an update that
			// changes FW_UNIQUE_NO still finds the row by its old value.
			sb.AppendLine("FW_UNIQUE_NO = ?");
			command.CommandText = sb.ToString();

			System.Data.OleDb.OleDbParameter param = null;

			param = command.Parameters.Add(_FileWhere.Parameters.Description);
			param.SourceColumn = _FileWhere.ColumnNames.Description;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.User);
			param.SourceColumn = _FileWhere.ColumnNames.User;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.Order);
			param.SourceColumn = _FileWhere.ColumnNames.Order;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.Type);
			param.SourceColumn = _FileWhere.ColumnNames.Type;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.Id);
			param.SourceColumn = _FileWhere.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = command.Parameters.Add(_FileWhere.Parameters.WhereList);
			param.SourceColumn = _FileWhere.ColumnNames.WhereList;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			// Id is added a second time with a fresh parameter; reusing one instance for both
			// placeholders would tie them to a single row version.
			param = command.Parameters.Add(_FileWhere.Parameters.Id);
			param.SourceColumn = _FileWhere.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}

		/// <summary>
		/// Deleted rows keep only original values, which is why the key is bound to the Original
		/// version.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("FW_UNIQUE_NO = ?");
			command.CommandText = sb.ToString();

			System.Data.OleDb.OleDbParameter param = null;

			param = command.Parameters.Add(_FileWhere.Parameters.Id);
			param.SourceColumn = _FileWhere.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}

		/// <summary>
		/// Oracle form of the insert, with numbered placeholders :1 to :6 bound in the order the
		/// parameters are added, the same column order as the OleDb command.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(FW_DESC, FW_OPER, FW_ORDER, FW_TYPE, FW_UNIQUE_NO, FW_WHERE)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5, :6)");
			command.CommandText = sb.ToString();

			// The array only keeps references to the added parameters while SourceColumn and
			// SourceVersion are set on each.
			Oracle.ManagedDataAccess.Client.OracleParameter[] values = new Oracle.ManagedDataAccess.Client.OracleParameter[6];

			values[0] = command.Parameters.Add(_FileWhere.ParametersOracle.Description);
			values[0].SourceColumn = _FileWhere.ColumnNames.Description;
			values[0].SourceVersion = System.Data.DataRowVersion.Current;

			values[1] = command.Parameters.Add(_FileWhere.ParametersOracle.User);
			values[1].SourceColumn = _FileWhere.ColumnNames.User;
			values[1].SourceVersion = System.Data.DataRowVersion.Current;

			values[2] = command.Parameters.Add(_FileWhere.ParametersOracle.Order);
			values[2].SourceColumn = _FileWhere.ColumnNames.Order;
			values[2].SourceVersion = System.Data.DataRowVersion.Current;

			values[3] = command.Parameters.Add(_FileWhere.ParametersOracle.Type);
			values[3].SourceColumn = _FileWhere.ColumnNames.Type;
			values[3].SourceVersion = System.Data.DataRowVersion.Current;

			values[4] = command.Parameters.Add(_FileWhere.ParametersOracle.Id);
			values[4].SourceColumn = _FileWhere.ColumnNames.Id;
			values[4].SourceVersion = System.Data.DataRowVersion.Current;

			values[5] = command.Parameters.Add(_FileWhere.ParametersOracle.WhereList);
			values[5].SourceColumn = _FileWhere.ColumnNames.WhereList;
			values[5].SourceVersion = System.Data.DataRowVersion.Current;

			return command;
		}

		/// <summary>
		/// Same layout as the OleDb update: :1 to :6 take current values and :7 takes the original
		/// FW_UNIQUE_NO, so the add order must match the placeholder numbers.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("FW_DESC = :1,");
			sb.AppendLine("FW_OPER = :2,");
			sb.AppendLine("FW_ORDER = :3,");
			sb.AppendLine("FW_TYPE = :4,");
			sb.AppendLine("FW_UNIQUE_NO = :5,");
			sb.AppendLine("FW_WHERE = :6");
			sb.AppendLine("Where");
			sb.AppendLine("FW_UNIQUE_NO = :7");
			command.CommandText = sb.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter[] values = new Oracle.ManagedDataAccess.Client.OracleParameter[7];

			values[0] = command.Parameters.Add(_FileWhere.ParametersOracle.Description);
			values[0].SourceColumn = _FileWhere.ColumnNames.Description;
			values[0].SourceVersion = System.Data.DataRowVersion.Current;

			values[1] = command.Parameters.Add(_FileWhere.ParametersOracle.User);
			values[1].SourceColumn = _FileWhere.ColumnNames.User;
			values[1].SourceVersion = System.Data.DataRowVersion.Current;

			values[2] = command.Parameters.Add(_FileWhere.ParametersOracle.Order);
			values[2].SourceColumn = _FileWhere.ColumnNames.Order;
			values[2].SourceVersion = System.Data.DataRowVersion.Current;

			values[3] = command.Parameters.Add(_FileWhere.ParametersOracle.Type);
			values[3].SourceColumn = _FileWhere.ColumnNames.Type;
			values[3].SourceVersion = System.Data.DataRowVersion.Current;

			values[4] = command.Parameters.Add(_FileWhere.ParametersOracle.Id);
			values[4].SourceColumn = _FileWhere.ColumnNames.Id;
			values[4].SourceVersion = System.Data.DataRowVersion.Current;

			values[5] = command.Parameters.Add(_FileWhere.ParametersOracle.WhereList);
			values[5].SourceColumn = _FileWhere.ColumnNames.WhereList;
			values[5].SourceVersion = System.Data.DataRowVersion.Current;

			values[6] = command.Parameters.Add(_FileWhere.ParametersOracle.Id);
			values[6].SourceColumn = _FileWhere.ColumnNames.Id;
			values[6].SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}

		/// <summary>
		/// Deletes by the original key value, mirroring the OleDb delete.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("FW_UNIQUE_NO = :1");
			command.CommandText = sb.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter[] values = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

			values[0] = command.Parameters.Add(_FileWhere.ParametersOracle.Id);
			values[0].SourceColumn = _FileWhere.ColumnNames.Id;
			values[0].SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}

		/// <summary>
		/// Exposes one filter parameter per column; each property creates its parameter through
		/// TearOff once and then returns the cached one, so it is registered on the Query only
		/// once.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Private, but the nested WhereParameterTearOff reads it, which C# allows for nested
			/// types.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity = null;

			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The first access registers a parameter on the Query; later accesses return that same
			/// object without adding another.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Description
			{
				get
				{
					if (description == null)
					{
						description = TearOff.Description;
					}

					return description;
				}
			}

			public Talratix.Data.Core.WhereParameter User
			{
				get
				{
					if (user == null)
					{
						user = TearOff.User;
					}

					return user;
				}
			}

			public Talratix.Data.Core.WhereParameter Order
			{
				get
				{
					if (order == null)
					{
						order = TearOff.Order;
					}

					return order;
				}
			}

			public Talratix.Data.Core.WhereParameter Type
			{
				get
				{
					if (type == null)
					{
						type = TearOff.Type;
					}

					return type;
				}
			}

			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					if (id == null)
					{
						id = TearOff.Id;
					}

					return id;
				}
			}

			public Talratix.Data.Core.WhereParameter WhereList
			{
				get
				{
					if (whereList == null)
					{
						whereList = TearOff.WhereList;
					}

					return whereList;
				}
			}

			/// <summary>
			/// The TearOff properties, unlike the cached ones above, create and register a new
			/// parameter on every access, which allows several conditions on the same column.
			/// </summary>
			public _FileWhere.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new _FileWhere.WhereClause.WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region WhereParameterTearOff Class

			/// <summary>
			/// Each property builds a WhereParameter for its column, adds it to the entity's Query
			/// and returns it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_FileWhere.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;

						// A connection string containing "CONNECT_DATA=", the keyword of an Oracle
						// connect descriptor, selects the Oracle parameter definition; any other
						// string gets the OleDb one.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.Description, _FileWhere.ParametersOracle.Description);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.Description, _FileWhere.Parameters.Description);
						}

						// Registering happens inside the getter, so merely reading a TearOff
						// property adds a condition to the query.
						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter User
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.User, _FileWhere.ParametersOracle.User);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.User, _FileWhere.Parameters.User);
						}

						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter Order
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.Order, _FileWhere.ParametersOracle.Order);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.Order, _FileWhere.Parameters.Order);
						}

						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter Type
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.Type, _FileWhere.ParametersOracle.Type);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.Type, _FileWhere.Parameters.Type);
						}

						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.Id, _FileWhere.ParametersOracle.Id);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.Id, _FileWhere.Parameters.Id);
						}

						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter WhereList
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.WhereList, _FileWhere.ParametersOracle.WhereList);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FileWhere.ColumnNames.WhereList, _FileWhere.Parameters.WhereList);
						}

						this.whereClause.entity.Query.AddWhereParameter(param);

						return param;
					}
				}

				/// <summary>
				/// Back-reference through which every property reaches the entity's
				/// ConnectionString and Query.
				/// </summary>
				public _FileWhere.WhereClause whereClause = null;
			}

			#endregion

			private Talratix.Data.Core.WhereParameter description = null;
			private Talratix.Data.Core.WhereParameter user = null;
			private Talratix.Data.Core.WhereParameter order = null;
			private Talratix.Data.Core.WhereParameter type = null;
			private Talratix.Data.Core.WhereParameter id = null;
			private Talratix.Data.Core.WhereParameter whereList = null;
			private _FileWhere.WhereClause.WhereParameterTearOff tearOff = null;
		}

		/// <summary>
		/// Same caching pattern as WhereClause for aggregate parameters, except that parameters are
		/// built from the column name alone, with no Oracle or OleDb choice.
		/// </summary>
		public class AggregateClause
		{
			private Talratix.Data.Core.DataEntity entity = null;

			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			#region Aggregate Parameters

			/// <summary>
			/// Created and registered once through TearOff, then returned from the cache on later
			/// calls.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Description
			{
				get
				{
					if (description == null)
					{
						description = TearOff.Description;
					}

					return description;
				}
			}

			public Talratix.Data.Core.AggregateParameter User
			{
				get
				{
					if (user == null)
					{
						user = TearOff.User;
					}

					return user;
				}
			}

			public Talratix.Data.Core.AggregateParameter Order
			{
				get
				{
					if (order == null)
					{
						order = TearOff.Order;
					}

					return order;
				}
			}

			public Talratix.Data.Core.AggregateParameter Type
			{
				get
				{
					if (type == null)
					{
						type = TearOff.Type;
					}

					return type;
				}
			}

			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
					if (id == null)
					{
						id = TearOff.Id;
					}

					return id;
				}
			}

			public Talratix.Data.Core.AggregateParameter WhereList
			{
				get
				{
					if (whereList == null)
					{
						whereList = TearOff.WhereList;
					}

					return whereList;
				}
			}

			#endregion

			#region AggregateParameterTearOff Class

			public _FileWhere.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new _FileWhere.AggregateClause.AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}

			/// <summary>
			/// Every property access creates a new AggregateParameter for its column and adds it to
			/// the entity's Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_FileWhere.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{
						// Only the column name is passed; the parameter carries no
						// database-specific type.
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileWhere.ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter User
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileWhere.ColumnNames.User);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter Order
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileWhere.ColumnNames.Order);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter Type
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileWhere.ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileWhere.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter WhereList
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileWhere.ColumnNames.WhereList);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				private _FileWhere.AggregateClause aggregateClause = null;
			}

			#endregion

			private Talratix.Data.Core.AggregateParameter description = null;
			private Talratix.Data.Core.AggregateParameter user = null;
			private Talratix.Data.Core.AggregateParameter order = null;
			private Talratix.Data.Core.AggregateParameter type = null;
			private Talratix.Data.Core.AggregateParameter id = null;
			private Talratix.Data.Core.AggregateParameter whereList = null;
			private _FileWhere.AggregateClause.AggregateParameterTearOff tearOff = null;
		}

		/// <summary>
		/// Same pattern again for HAVING parameters: cached properties on the clause, uncached
		/// registering properties on its tear-off.
		/// </summary>
		public class HavingClause
		{
			private Talratix.Data.Core.DataEntity entity = null;

			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			#region Having Parameters

			/// <summary>
			/// Cached after the first access, so the parameter is added to the Query only once.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Description
			{
				get
				{
					if (description == null)
					{
						description = TearOff.Description;
					}

					return description;
				}
			}

			public Talratix.Data.Core.HavingParameter User
			{
				get
				{
					if (user == null)
					{
						user = TearOff.User;
					}

					return user;
				}
			}

			public Talratix.Data.Core.HavingParameter Order
			{
				get
				{
					if (order == null)
					{
						order = TearOff.Order;
					}

					return order;
				}
			}

			public Talratix.Data.Core.HavingParameter Type
			{
				get
				{
					if (type == null)
					{
						type = TearOff.Type;
					}

					return type;
				}
			}

			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					if (id == null)
					{
						id = TearOff.Id;
					}

					return id;
				}
			}

			public Talratix.Data.Core.HavingParameter WhereList
			{
				get
				{
					if (whereList == null)
					{
						whereList = TearOff.WhereList;
					}

					return whereList;
				}
			}

			#endregion

			#region HavingParameterTearOff Class

			public _FileWhere.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new _FileWhere.HavingClause.HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}

			/// <summary>
			/// Each property access creates a HavingParameter for its column and adds it to the
			/// entity's Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_FileWhere.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						// As with aggregates, only the column name is used, so this works the same
						// on either database.
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileWhere.ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter User
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileWhere.ColumnNames.User);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter Order
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileWhere.ColumnNames.Order);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter Type
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileWhere.ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileWhere.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter WhereList
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileWhere.ColumnNames.WhereList);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				private _FileWhere.HavingClause havingClause = null;
			}

			#endregion

			private Talratix.Data.Core.HavingParameter description = null;
			private Talratix.Data.Core.HavingParameter user = null;
			private Talratix.Data.Core.HavingParameter order = null;
			private Talratix.Data.Core.HavingParameter type = null;
			private Talratix.Data.Core.HavingParameter id = null;
			private Talratix.Data.Core.HavingParameter whereList = null;
			private _FileWhere.HavingClause.HavingParameterTearOff tearOff = null;
		}

		/// <summary>
		/// Property name to column name map, read by reflection in GetColumnDBName and used
		/// directly by the commands and clause parameters; property names here must match those in
		/// Parameters and ColumnDBNames.
		/// </summary>
		public class ColumnNames
		{
			public static string Description
			{
				get { return "FW_DESC"; }
			}

			public static string User
			{
				get { return "FW_OPER"; }
			}

			public static string Order
			{
				get { return "FW_ORDER"; }
			}

			public static string Type
			{
				get { return "FW_TYPE"; }
			}

			public static string Id
			{
				get { return "FW_UNIQUE_NO"; }
			}

			public static string WhereList
			{
				get { return "FW_WHERE"; }
			}
		}


		/// <summary>
		/// Column name to property name map, the reverse of ColumnNames, read by reflection in
		/// GetColumnFriendlyName; property names here must be the exact column names.
		/// </summary>
		public class ColumnDBNames
		{
			public static string FW_DESC
			{
				get { return "Description"; }
			}

			public static string FW_OPER
			{
				get { return "User"; }
			}

			public static string FW_ORDER
			{
				get { return "Order"; }
			}

			public static string FW_TYPE
			{
				get { return "Type"; }
			}

			public static string FW_UNIQUE_NO
			{
				get { return "Id"; }
			}

			public static string FW_WHERE
			{
				get { return "WhereList"; }
			}
		}

		/// <summary>
		/// OleDb parameter definitions, which also supply type, size, precision and scale metadata
		/// to GetTable through reflection; each getter returns a new instance.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// Size 100 bounds FW_DESC values; GetTable reports the same 100 as the column's
			/// maximum length.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter Description
			{
				get { return new System.Data.OleDb.OleDbParameter("@FW_DESC", System.Data.OleDb.OleDbType.VarWChar, 100); }
			}

			public static System.Data.OleDb.OleDbParameter User
			{
				get { return new System.Data.OleDb.OleDbParameter("@FW_OPER", System.Data.OleDb.OleDbType.VarWChar, 25); }
			}

			public static System.Data.OleDb.OleDbParameter Order
			{
				get { return new System.Data.OleDb.OleDbParameter("@FW_ORDER", System.Data.OleDb.OleDbType.VarWChar, 250); }
			}

			public static System.Data.OleDb.OleDbParameter Type
			{
				// FW_TYPE holds a single character, so Size is 1.
				get { return new System.Data.OleDb.OleDbParameter("@FW_TYPE", System.Data.OleDb.OleDbType.VarWChar, 1); }
			}

			/// <summary>
			/// Created without a size, so GetTable reports a size of 0 for FW_UNIQUE_NO.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter Id
			{
				get { return new System.Data.OleDb.OleDbParameter("@FW_UNIQUE_NO", System.Data.OleDb.OleDbType.Integer); }
			}

			public static System.Data.OleDb.OleDbParameter WhereList
			{
				// Long text with no size given, so FW_WHERE also reports a size of 0.
				get { return new System.Data.OleDb.OleDbParameter("@FW_WHERE", System.Data.OleDb.OleDbType.LongVarWChar); }
			}
		}

		/// <summary>
		/// Oracle counterparts of Parameters with matching sizes; their names keep the "@" prefix
		/// while the Oracle commands use :1 to :n placeholders matched by the order parameters are
		/// added.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FW_DESC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); }
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter User
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FW_OPER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); }
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Order
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FW_ORDER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); }
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Type
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FW_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); }
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FW_UNIQUE_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter WhereList
			{
				// FW_WHERE uses the Oracle LONG type, the counterpart of LongVarWChar on the OleDb
				// side.
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@FW_WHERE", Oracle.ManagedDataAccess.Client.OracleDbType.Long); }
			}
		}

		/// <summary>
		/// Looked up by GetCodeColumn for per-column code maps; with no properties declared, no
		/// column here has codes.
		/// </summary>
		public class _FileWhereCodes
		{
		}

		/// <summary>
		/// Built by reflection in GetCodeColumnData; a column's code values would come from a
		/// property named after that column.
		/// </summary>
		public class _FileWhereCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			public _FileWhereCodeValues()
			{
				this.db = string.Empty;
			}

			/// <summary>
			/// The constructor GetCodeColumnData invokes, storing all four connection strings on
			/// the base so code lookups can reach any of the databases.
			/// </summary>
			public _FileWhereCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

			private string db = string.Empty;
		}
	}
}
