/*
 * Maps the FIN_TYPES table of the CAT database to a data entity, and builds the SQL commands and
 * query parameters that the base DataEntity uses with both OleDb and Oracle. Typed properties read
 * and write values by DB column name. The nested name maps and parameter templates are shared by
 * the commands, the clause builders and the reflection-based metadata methods. Where, Aggregate
 * and Having return cached clause objects whose column properties register parameters on the
 * entity's Query. SetCodeColumns renames loaded columns to property names and can add description
 * columns for coded values.
 */
namespace Talratix.Data
{
	/// <summary>
	/// Keeps the three clause builders in lazily filled fields that FlushData resets. Everything
	/// else is delegated to DataEntity or done through the static nested classes.
	/// </summary>
	public abstract class _FinancialTypes : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData. While it lives, it
		/// caches one WhereParameter per column.
		/// </summary>
		private _FinancialTypes.WhereClause whereClause;
		private _FinancialTypes.AggregateClause aggregateClause;
		private _FinancialTypes.HavingClause havingClause;
		/// <summary>
		/// Fixes the entity to table FIN_TYPES in the CAT database, as a table rather than a view.
		/// CodeColumns starts false. While it stays false, GetCodeColumn and GetCodeColumnData
		/// return empty results and SetCodeColumns only renames columns.
		/// </summary>
		public _FinancialTypes()
		{
			// Also used as the table name in every insert, update and delete statement built
			// below.
			base.Table = "FIN_TYPES";
			base.IsView = false;
			base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.CAT;
			base.CodeColumns = false;
		}
		/// <summary>
		/// Each typed property reads or writes through the base accessors under the same literal
		/// that ColumnNames returns for the property of the same name. The two literals must stay
		/// identical.
		/// </summary>
		public string AccountNumber
		{
			get
			{
				return base.GetString("FIN_ACCNO");
			}
			set
			{
				base.SetString("FIN_ACCNO", value);
			}
		}
		/// <summary>
		/// Decimal columns use decimal?, so an absent value has a representation. Both parameter
		/// templates give precision 10 and scale 2, so the widest value is 99999999.99.
		/// </summary>
		public decimal? CreditAmount
		{
			get
			{
				return base.GetDecimal("FIN_CR_BF");
			}
			set
			{
				base.SetDecimal("FIN_CR_BF", value);
			}
		}
		/// <summary>
		/// Count columns use int?, and both parameter sets bind them as 32-bit integers (OleDb
		/// Integer, Oracle Int32).
		/// </summary>
		public int? CreditCount
		{
			get
			{
				return base.GetInt("FIN_CR_COUNT_BF");
			}
			set
			{
				base.SetInt("FIN_CR_COUNT_BF", value);
			}
		}
		public decimal? DebitAmount
		{
			get
			{
				return base.GetDecimal("FIN_DB_BF");
			}
			set
			{
				base.SetDecimal("FIN_DB_BF", value);
			}
		}
		public int? DebitCount
		{
			get
			{
				return base.GetInt("FIN_DB_COUNT_BF");
			}
			set
			{
				base.SetInt("FIN_DB_COUNT_BF", value);
			}
		}
		/// <summary>
		/// FIN_DESC is exposed as Name and is limited to 25 characters by both parameter templates.
		/// </summary>
		public string Name
		{
			get
			{
				return base.GetString("FIN_DESC");
			}
			set
			{
				base.SetString("FIN_DESC", value);
			}
		}
		public decimal? IncludePercent
		{
			get
			{
				return base.GetDecimal("FIN_INCLUDE_PERCENT");
			}
			set
			{
				base.SetDecimal("FIN_INCLUDE_PERCENT", value);
			}
		}
		public decimal? StandardCharge
		{
			get
			{
				return base.GetDecimal("FIN_STD_CHARGE");
			}
			set
			{
				base.SetDecimal("FIN_STD_CHARGE", value);
			}
		}
		/// <summary>
		/// FIN_TYPE is the key column. The update and delete commands find rows by its original
		/// value.
		/// </summary>
		public string Code
		{
			get
			{
				return base.GetString("FIN_TYPE");
			}
			set
			{
				base.SetString("FIN_TYPE", value);
			}
		}
		/// <summary>
		/// Both parameter sets size this column for two characters.
		/// </summary>
		public string CreditOrDebit
		{
			get
			{
				return base.GetString("FIN_CR_DB");
			}
			set
			{
				base.SetString("FIN_CR_DB", value);
			}
		}
		public string CreditType
		{
			get
			{
				return base.GetString("FIN_CR_TYPE");
			}
			set
			{
				base.SetString("FIN_CR_TYPE", value);
			}
		}
		/// <summary>
		/// Created once and reused, so the per-column cache inside WhereClause survives between
		/// reads until FlushData discards it.
		/// </summary>
		public _FinancialTypes.WhereClause Where
		{
			get
			{
				if (this.whereClause == null)
				{
					this.whereClause = new _FinancialTypes.WhereClause(this);
				}
				return this.whereClause;
			}
		}
		/// <summary>
		/// Same lazy pattern as Where. The clause receives this entity so its tear-off can reach
		/// Query.
		/// </summary>
		public _FinancialTypes.AggregateClause Aggregate
		{
			get
			{
				if (this.aggregateClause == null)
				{
					this.aggregateClause = new _FinancialTypes.AggregateClause(this);
				}
				return this.aggregateClause;
			}
		}
		/// <summary>
		/// Same lazy pattern as Where, for HAVING conditions.
		/// </summary>
		public _FinancialTypes.HavingClause Having
		{
			get
			{
				if (this.havingClause == null)
				{
					this.havingClause = new _FinancialTypes.HavingClause(this);
				}
				return this.havingClause;
			}
		}
		/// <summary>
		/// Drops the three cached clause builders before the base flush. After that, the next
		/// Where, Aggregate or Having read starts with empty caches and registers new parameters on
		/// Query, instead of returning ones created before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Maps a DB column name to its property name by reflecting over ColumnDBNames; for
		/// example, "FIN_CR_BF" gives "CreditAmount". GetProperty matches case-sensitively, so
		/// "fin_cr_bf" or an unknown name returns string.Empty. SetCodeColumns reads an empty
		/// result as "keep the current column name".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo property = typeof(_FinancialTypes.ColumnDBNames).GetProperty(colName);
			if (property == null)
			{
				return string.Empty;
			}
			// The properties are static, so GetValue is given no target instance.
			return (string)property.GetValue(null, null);
		}
		/// <summary>
		/// The inverse lookup, reflecting over ColumnNames: "CreditAmount" gives "FIN_CR_BF", and
		/// an unknown name gives string.Empty. GetTable relies on every Parameters property having
		/// a ColumnNames property of the same name.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo property = typeof(_FinancialTypes.ColumnNames).GetProperty(colName);
			if (property == null)
			{
				return string.Empty;
			}
			return (string)property.GetValue(null, null);
		}
		/// <summary>
		/// Returns the code-to-description map for a property name, read from a static property of
		/// that name on _FinancialTypesCodes. The method returns a new empty dictionary when
		/// CodeColumns is false or no such property exists.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> result = new System.Collections.Generic.Dictionary<string, string>();
			if (base.CodeColumns)
			{
				// _FinancialTypesCodes declares no properties, so this lookup finds nothing here
				// and the empty dictionary is returned.
				System.Reflection.PropertyInfo property = typeof(_FinancialTypes._FinancialTypesCodes).GetProperty(colName);
				if (property != null)
				{
					result = (System.Collections.Generic.Dictionary<string, string>)property.GetValue(null, null);
				}
			}
			return result;
		}
		/// <summary>
		/// Describes the entity's columns without reading any data. It creates one Column per
		/// Parameters property, carrying the DB name, the property name, the DbType name, size,
		/// precision, scale and code map, and gives each an empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> list = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			// GetProperties also returns the public static getters of the protected Parameters
			// class. Each GetValue call below builds a new parameter, so the column metadata comes
			// from those templates. The list keeps whatever order reflection returns and is not
			// sorted.
			System.Reflection.PropertyInfo[] properties = typeof(_FinancialTypes.Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string name = properties[i].Name;
					// Property names double as keys into ColumnNames, so a Parameters property
					// without a counterpart there would get an empty DB name.
					string cName = this.GetColumnDBName(name);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					// OleDbParameter derives DbType from its OleDbType: VarWChar becomes "String",
					// Decimal becomes "Decimal" and Integer becomes "Int32".
					string type = param.DbType.ToString();
					// For the text columns the templates set a size of 8, 25 or 2. The decimal
					// templates set precision 10 and scale 2.
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(name);
					// No code data is loaded here, so every column gets an empty CodeValues.
					// GetTableAndCodeValues is the variant that fills it.
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(cName, name, type, size, precision, scale, codes, codeValues);
					list.Add(column);
				}
			}
			// The table is described under the name "FinancialTypes" and the DB table "FIN_TYPES".
			// The database name "CAT" comes from the enum member's ToString.
			Talratix.Data.Core.Table result = new Talratix.Data.Core.Table("FinancialTypes", "FIN_TYPES", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), false, list);
			return result;
		}
		/// <summary>
		/// Walks the columns the same way as GetTable, but fills each column's CodeValues through
		/// GetCodeColumnData, passing along the four connection strings. SetCodeColumns calls this
		/// when it is not given a table.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> list = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] properties = typeof(_FinancialTypes.Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string name = properties[i].Name;
					string cName = this.GetColumnDBName(name);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					string type = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(name);
					// With CodeColumns false, or an empty code map from GetCodeColumn, this
					// returns an empty CodeValues without building anything.
					Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(cName, name, type, size, precision, scale, codes, codeValues);
					list.Add(column);
				}
			}
			Talratix.Data.Core.Table result = new Talratix.Data.Core.Table("FinancialTypes", "FIN_TYPES", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), false, list);
			return result;
		}
		/// <summary>
		/// Loads the stored values for one coded column, but only when CodeColumns is true and
		/// codes is non-empty. It then creates a _FinancialTypesCodeValues through its four-string
		/// constructor and reads the property named colName, expecting a Dictionary&lt;object,
		/// object&gt;. The result holds that dictionary under colName, or stays empty.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues result = new Talratix.Data.Core.CodeValues();
			// The && short-circuits, so codes.Count is read only when CodeColumns is true. At that
			// point codes must not be null.
			if (base.CodeColumns && codes.Count > 0)
			{
				System.Type type = typeof(_FinancialTypes);
				// The type is found by name through reflection. GetConstructor must match exactly
				// four string parameters, which is the second constructor of
				// _FinancialTypesCodeValues.
				System.Type nestedType = type.GetNestedType("_FinancialTypesCodeValues");
				object[] constructorParams = new object[]
				{
					connectionStringCAT,
					connectionStringLIB,
					connectionStringLOCAL,
					connectionStringSTATS
				};
				System.Type[] constructorTypes = new System.Type[]
				{
					typeof(string),
					typeof(string),
					typeof(string),
					typeof(string)
				};
				// The four connection strings are passed positionally in CAT, LIB, LOCAL, STATS
				// order, matching that constructor's parameter order.
				object newObject = nestedType.GetConstructor(constructorTypes).Invoke(constructorParams);
				// colName must name a readable property on that type that returns a
				// Dictionary<object, object>. If none exists, propertyInfo is null and the next
				// call throws; a value of another type fails the cast.
				System.Reflection.PropertyInfo propertyInfo = typeof(_FinancialTypes._FinancialTypesCodeValues).GetProperty(colName);
				System.Collections.Generic.Dictionary<object, object> codeData = (System.Collections.Generic.Dictionary<object, object>)propertyInfo.GetValue(newObject, null);
				// An empty dictionary is not added, so the caller gets a CodeValues with no entry
				// for that column rather than an empty entry.
				if (codeData.Count > 0)
				{
					result.Add(colName, codeData);
				}
			}
			return result;
		}
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First it renames
		/// every column whose name is a known DB name to its property name. Only when CodeColumns
		/// and addCodes are both true does it add a string column named after the property plus
		/// "Desc" for each coded column and fill it row by row from the code map. A Table already
		/// built can be passed as seletedTable for reuse.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string colFriendlyName = string.Empty;
			// Renaming runs whatever CodeColumns and addCodes are. For example, FIN_DB_COUNT_BF
			// becomes DebitCount, while a column with no ColumnDBNames property keeps its name.
			// This step must come first, because the checks below find columns by their friendly
			// name.
			for (int j = 0; j < base.DataTable.Columns.Count; j++)
			{
				colFriendlyName = this.GetColumnFriendlyName(base.DataTable.Columns[j].ColumnName);
				if (!string.IsNullOrEmpty(colFriendlyName))
				{
					base.DataTable.Columns[j].ColumnName = colFriendlyName;
				}
			}
			if (base.CodeColumns)
			{
				if (addCodes)
				{
					// Only built when the caller passed null. It goes through GetCodeColumnData
					// for every column, using the connection strings given here.
					if (seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					// Collects one CodeValues per description column added below. The row loop
					// later uses it to find each column's map.
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codeValues = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool isCoded = false;
						// A column takes part only if it has codes and the renamed DataTable
						// contains its friendly name.
						if (col.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							// A map in which every key equals its value, such as
							// {"A":"A","B":"B"}, would just copy the code. No description column
							// is added unless at least one entry differs, as in {"A":"Annual"}.
							isCoded = false;
							foreach (System.Collections.Generic.KeyValuePair<string, string> v in col.CodeValues.Codes)
							{
								if (v.Key != v.Value)
								{
									isCoded = true;
									break;
								}
							}
							if (isCoded)
							{
								// The new column is the friendly name plus "Desc" (CreditType
								// gives CreditTypeDesc) and is typed as string. Adding a column
								// that already exists under that name makes
								// DataColumnCollection.Add throw.
								System.Data.DataColumn newColumn = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(newColumn);
								Talratix.Data.Core.CodeValues newCodeValues = new Talratix.Data.Core.CodeValues();
								// The new CodeValues is keyed by the description column's name,
								// not the source column's, because the row loop searches by that
								// name.
								newCodeValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								codeValues.Add(newCodeValues);
							}
						}
					}
					// Skipped entirely when no column qualified, so the rows are not visited.
					if (codeValues.Count > 0)
					{
						for (int r = 0; r < base.DataTable.Rows.Count; r++)
						{
							// The description columns are filled row by row. Each row checks every
							// column, so the cost is rows times columns.
							System.Data.DataRow currRow = base.DataTable.Rows[r];
							for (int c = 0; c < base.DataTable.Columns.Count; c++)
							{
								// Every column whose name ends in "Desc" is tried, including ones
								// that were not added above. Only those with a matching entry in
								// codeValues are filled.
								string colDesc = base.DataTable.Columns[c].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									System.Predicate<Talratix.Data.Core.CodeValues> match;
									// The match is case-insensitive because both names are
									// upper-cased, so "CreditTypeDesc" also matches
									// "CREDITTYPEDESC".
									match = ((Talratix.Data.Core.CodeValues cv) => cv.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									Talratix.Data.Core.CodeValues colCodes = codeValues.Find(match);
									if (colCodes != null)
									{
										// Removing the last four characters gives back the source
										// column: "CreditTypeDesc" becomes "CreditType".
										string temp = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The cast fails on DBNull or any non-string value,
											// and the map lookup can also throw. Either exception
											// goes to the catch below.
											string code = (string)currRow[temp];
											currRow[colDesc] = colCodes.Codes[code];
										}
										catch
										{
											// After any exception the description holds the raw
											// source value, DBNull included. Rows with unmapped
											// codes therefore still show something.
											currRow[colDesc] = currRow[temp];
										}
									}
								}
							}
						}
					}
				}
			}
			// Returns the row count whether or not any column was renamed or added.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// Builds the OleDb insert statement. OleDb binds ? placeholders by position, so the eleven
		/// parameters must be added in the same order as the eleven names in the column list.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			// Only the table name is joined into the SQL text; every value goes through a
			// parameter.
			sql.AppendLine("Insert Into " + base.Table);
			sql.AppendLine("(FIN_ACCNO, FIN_CR_BF, FIN_CR_COUNT_BF, FIN_DB_BF, FIN_DB_COUNT_BF, FIN_DESC, FIN_INCLUDE_PERCENT, FIN_STD_CHARGE, FIN_TYPE, FIN_CR_DB, FIN_CR_TYPE)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sql.ToString();
			System.Data.OleDb.OleDbParameter param = null;
			// Each Parameters getter returns a new OleDbParameter, and this matters because an
			// OleDbParameter can belong to only one collection. SourceColumn names the row column
			// the value comes from, and Current takes the row's present value.
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.AccountNumber);
			param.SourceColumn = _FinancialTypes.ColumnNames.AccountNumber;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.CreditAmount);
			param.SourceColumn = _FinancialTypes.ColumnNames.CreditAmount;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.CreditCount);
			param.SourceColumn = _FinancialTypes.ColumnNames.CreditCount;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.DebitAmount);
			param.SourceColumn = _FinancialTypes.ColumnNames.DebitAmount;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.DebitCount);
			param.SourceColumn = _FinancialTypes.ColumnNames.DebitCount;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.Name);
			param.SourceColumn = _FinancialTypes.ColumnNames.Name;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.IncludePercent);
			param.SourceColumn = _FinancialTypes.ColumnNames.IncludePercent;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.StandardCharge);
			param.SourceColumn = _FinancialTypes.ColumnNames.StandardCharge;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.Code);
			param.SourceColumn = _FinancialTypes.ColumnNames.Code;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.CreditOrDebit);
			param.SourceColumn = _FinancialTypes.ColumnNames.CreditOrDebit;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.CreditType);
			param.SourceColumn = _FinancialTypes.ColumnNames.CreditType;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Sets all eleven columns, FIN_TYPE included, and finds the row through a twelfth
		/// positional parameter in the WHERE clause.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("FIN_ACCNO = ?,");
			sql.AppendLine("FIN_CR_BF = ?,");
			sql.AppendLine("FIN_CR_COUNT_BF = ?,");
			sql.AppendLine("FIN_DB_BF = ?,");
			sql.AppendLine("FIN_DB_COUNT_BF = ?,");
			sql.AppendLine("FIN_DESC = ?,");
			sql.AppendLine("FIN_INCLUDE_PERCENT = ?,");
			sql.AppendLine("FIN_STD_CHARGE = ?,");
			sql.AppendLine("FIN_TYPE = ?,");
			sql.AppendLine("FIN_CR_DB = ?,");
			sql.AppendLine("FIN_CR_TYPE = ?");
			sql.AppendLine("Where");
			// The WHERE placeholder is the twelfth ? and binds to the last parameter added below.
			sql.AppendLine("FIN_TYPE = ?");
			cmd.CommandText = sql.ToString();
			System.Data.OleDb.OleDbParameter param = null;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.AccountNumber);
			param.SourceColumn = _FinancialTypes.ColumnNames.AccountNumber;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.CreditAmount);
			param.SourceColumn = _FinancialTypes.ColumnNames.CreditAmount;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.CreditCount);
			param.SourceColumn = _FinancialTypes.ColumnNames.CreditCount;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.DebitAmount);
			param.SourceColumn = _FinancialTypes.ColumnNames.DebitAmount;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.DebitCount);
			param.SourceColumn = _FinancialTypes.ColumnNames.DebitCount;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.Name);
			param.SourceColumn = _FinancialTypes.ColumnNames.Name;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.IncludePercent);
			param.SourceColumn = _FinancialTypes.ColumnNames.IncludePercent;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.StandardCharge);
			param.SourceColumn = _FinancialTypes.ColumnNames.StandardCharge;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.Code);
			param.SourceColumn = _FinancialTypes.ColumnNames.Code;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.CreditOrDebit);
			param.SourceColumn = _FinancialTypes.ColumnNames.CreditOrDebit;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.CreditType);
			param.SourceColumn = _FinancialTypes.ColumnNames.CreditType;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			// The key parameter reads the Original version of FIN_TYPE. A row whose Code was
			// changed is therefore still found by the value it was loaded with; Current would
			// search for the new code instead.
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.Code);
			param.SourceColumn = _FinancialTypes.ColumnNames.Code;
			param.SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Deletes by key only, so it needs a single parameter.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("FIN_TYPE = ?");
			cmd.CommandText = sql.ToString();
			System.Data.OleDb.OleDbParameter param = null;
			param = cmd.Parameters.Add(_FinancialTypes.Parameters.Code);
			param.SourceColumn = _FinancialTypes.ColumnNames.Code;
			// Original is required here because ADO.NET does not allow reading the Current version
			// of a deleted row. The key comes from the loaded values.
			param.SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle version of CreateInsertCommand, using numbered placeholders :1 to :11. ODP.NET
		/// binds by position unless BindByName is set, and this command leaves it at the default.
		/// The "@..." names on ParametersOracle therefore need not match the placeholders, but the
		/// order must.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			sql.AppendLine("Insert Into " + base.Table);
			sql.AppendLine("(FIN_ACCNO, FIN_CR_BF, FIN_CR_COUNT_BF, FIN_DB_BF, FIN_DB_COUNT_BF, FIN_DESC, FIN_INCLUDE_PERCENT, FIN_STD_CHARGE, FIN_TYPE, FIN_CR_DB, FIN_CR_TYPE)");
			sql.AppendLine("Values");
			sql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11)");
			cmd.CommandText = sql.ToString();
			// Sized for the eleven parameters added below. The command's own Parameters collection
			// is what gets bound.
			Oracle.ManagedDataAccess.Client.OracleParameter[] @params = new Oracle.ManagedDataAccess.Client.OracleParameter[11];
			@params[0] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.AccountNumber);
			@params[0].SourceColumn = _FinancialTypes.ColumnNames.AccountNumber;
			@params[0].SourceVersion = System.Data.DataRowVersion.Current;
			@params[1] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.CreditAmount);
			@params[1].SourceColumn = _FinancialTypes.ColumnNames.CreditAmount;
			@params[1].SourceVersion = System.Data.DataRowVersion.Current;
			@params[2] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.CreditCount);
			@params[2].SourceColumn = _FinancialTypes.ColumnNames.CreditCount;
			@params[2].SourceVersion = System.Data.DataRowVersion.Current;
			@params[3] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.DebitAmount);
			@params[3].SourceColumn = _FinancialTypes.ColumnNames.DebitAmount;
			@params[3].SourceVersion = System.Data.DataRowVersion.Current;
			@params[4] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.DebitCount);
			@params[4].SourceColumn = _FinancialTypes.ColumnNames.DebitCount;
			@params[4].SourceVersion = System.Data.DataRowVersion.Current;
			@params[5] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.Name);
			@params[5].SourceColumn = _FinancialTypes.ColumnNames.Name;
			@params[5].SourceVersion = System.Data.DataRowVersion.Current;
			@params[6] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.IncludePercent);
			@params[6].SourceColumn = _FinancialTypes.ColumnNames.IncludePercent;
			@params[6].SourceVersion = System.Data.DataRowVersion.Current;
			@params[7] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.StandardCharge);
			@params[7].SourceColumn = _FinancialTypes.ColumnNames.StandardCharge;
			@params[7].SourceVersion = System.Data.DataRowVersion.Current;
			@params[8] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.Code);
			@params[8].SourceColumn = _FinancialTypes.ColumnNames.Code;
			@params[8].SourceVersion = System.Data.DataRowVersion.Current;
			@params[9] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.CreditOrDebit);
			@params[9].SourceColumn = _FinancialTypes.ColumnNames.CreditOrDebit;
			@params[9].SourceVersion = System.Data.DataRowVersion.Current;
			@params[10] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.CreditType);
			@params[10].SourceColumn = _FinancialTypes.ColumnNames.CreditType;
			@params[10].SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Same shape as CreateUpdateCommand: :1 to :11 set the columns and :12 is the key.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("FIN_ACCNO = :1,");
			sql.AppendLine("FIN_CR_BF = :2,");
			sql.AppendLine("FIN_CR_COUNT_BF = :3,");
			sql.AppendLine("FIN_DB_BF = :4,");
			sql.AppendLine("FIN_DB_COUNT_BF = :5,");
			sql.AppendLine("FIN_DESC = :6,");
			sql.AppendLine("FIN_INCLUDE_PERCENT = :7,");
			sql.AppendLine("FIN_STD_CHARGE = :8,");
			sql.AppendLine("FIN_TYPE = :9,");
			sql.AppendLine("FIN_CR_DB = :10,");
			sql.AppendLine("FIN_CR_TYPE = :11");
			sql.AppendLine("Where");
			// :12 binds to the twelfth parameter, the one added last with the Original version of
			// FIN_TYPE.
			sql.AppendLine("FIN_TYPE = :12");
			cmd.CommandText = sql.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] @params = new Oracle.ManagedDataAccess.Client.OracleParameter[12];
			@params[0] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.AccountNumber);
			@params[0].SourceColumn = _FinancialTypes.ColumnNames.AccountNumber;
			@params[0].SourceVersion = System.Data.DataRowVersion.Current;
			@params[1] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.CreditAmount);
			@params[1].SourceColumn = _FinancialTypes.ColumnNames.CreditAmount;
			@params[1].SourceVersion = System.Data.DataRowVersion.Current;
			@params[2] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.CreditCount);
			@params[2].SourceColumn = _FinancialTypes.ColumnNames.CreditCount;
			@params[2].SourceVersion = System.Data.DataRowVersion.Current;
			@params[3] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.DebitAmount);
			@params[3].SourceColumn = _FinancialTypes.ColumnNames.DebitAmount;
			@params[3].SourceVersion = System.Data.DataRowVersion.Current;
			@params[4] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.DebitCount);
			@params[4].SourceColumn = _FinancialTypes.ColumnNames.DebitCount;
			@params[4].SourceVersion = System.Data.DataRowVersion.Current;
			@params[5] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.Name);
			@params[5].SourceColumn = _FinancialTypes.ColumnNames.Name;
			@params[5].SourceVersion = System.Data.DataRowVersion.Current;
			@params[6] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.IncludePercent);
			@params[6].SourceColumn = _FinancialTypes.ColumnNames.IncludePercent;
			@params[6].SourceVersion = System.Data.DataRowVersion.Current;
			@params[7] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.StandardCharge);
			@params[7].SourceColumn = _FinancialTypes.ColumnNames.StandardCharge;
			@params[7].SourceVersion = System.Data.DataRowVersion.Current;
			@params[8] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.Code);
			@params[8].SourceColumn = _FinancialTypes.ColumnNames.Code;
			@params[8].SourceVersion = System.Data.DataRowVersion.Current;
			@params[9] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.CreditOrDebit);
			@params[9].SourceColumn = _FinancialTypes.ColumnNames.CreditOrDebit;
			@params[9].SourceVersion = System.Data.DataRowVersion.Current;
			@params[10] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.CreditType);
			@params[10].SourceColumn = _FinancialTypes.ColumnNames.CreditType;
			@params[10].SourceVersion = System.Data.DataRowVersion.Current;
			// Uses the Original version of FIN_TYPE, for the same reason as the OleDb update.
			@params[11] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.Code);
			@params[11].SourceColumn = _FinancialTypes.ColumnNames.Code;
			@params[11].SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle delete by key, with :1 bound to the original FIN_TYPE, as in CreateDeleteCommand.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("FIN_TYPE = :1");
			cmd.CommandText = sql.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] @params = new Oracle.ManagedDataAccess.Client.OracleParameter[1];
			@params[0] = cmd.Parameters.Add(_FinancialTypes.ParametersOracle.Code);
			@params[0].SourceColumn = _FinancialTypes.ColumnNames.Code;
			@params[0].SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Builds WHERE conditions for this entity. Each column property gives out one
		/// WhereParameter per WhereClause instance. The first read gets it from TearOff, which
		/// registers it on the entity's Query; later reads return the cached one without
		/// registering it again.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The owning entity. WhereParameterTearOff reads its ConnectionString and Query
			/// through this field.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter accountNumber;
			private Talratix.Data.Core.WhereParameter creditAmount;
			private Talratix.Data.Core.WhereParameter creditCount;
			private Talratix.Data.Core.WhereParameter debitAmount;
			private Talratix.Data.Core.WhereParameter debitCount;
			private Talratix.Data.Core.WhereParameter name;
			private Talratix.Data.Core.WhereParameter includePercent;
			private Talratix.Data.Core.WhereParameter standardCharge;
			private Talratix.Data.Core.WhereParameter code;
			private Talratix.Data.Core.WhereParameter creditOrDebit;
			private Talratix.Data.Core.WhereParameter creditType;
			/// <summary>
			/// Created by TearOff on first use and shared by all eleven column properties.
			/// </summary>
			private _FinancialTypes.WhereClause.WhereParameterTearOff tearOff;
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Two reads of Where.AccountNumber return the same object and cause only one
			/// registration. A fresh one appears only after FlushData discards this WhereClause.
			/// </summary>
			public Talratix.Data.Core.WhereParameter AccountNumber
			{
				get
				{
					if (this.accountNumber == null)
					{
						this.accountNumber = this.TearOff.AccountNumber;
					}
					return this.accountNumber;
				}
			}
			public Talratix.Data.Core.WhereParameter CreditAmount
			{
				get
				{
					if (this.creditAmount == null)
					{
						this.creditAmount = this.TearOff.CreditAmount;
					}
					return this.creditAmount;
				}
			}
			public Talratix.Data.Core.WhereParameter CreditCount
			{
				get
				{
					if (this.creditCount == null)
					{
						this.creditCount = this.TearOff.CreditCount;
					}
					return this.creditCount;
				}
			}
			public Talratix.Data.Core.WhereParameter DebitAmount
			{
				get
				{
					if (this.debitAmount == null)
					{
						this.debitAmount = this.TearOff.DebitAmount;
					}
					return this.debitAmount;
				}
			}
			public Talratix.Data.Core.WhereParameter DebitCount
			{
				get
				{
					if (this.debitCount == null)
					{
						this.debitCount = this.TearOff.DebitCount;
					}
					return this.debitCount;
				}
			}
			public Talratix.Data.Core.WhereParameter Name
			{
				get
				{
					if (this.name == null)
					{
						this.name = this.TearOff.Name;
					}
					return this.name;
				}
			}
			public Talratix.Data.Core.WhereParameter IncludePercent
			{
				get
				{
					if (this.includePercent == null)
					{
						this.includePercent = this.TearOff.IncludePercent;
					}
					return this.includePercent;
				}
			}
			public Talratix.Data.Core.WhereParameter StandardCharge
			{
				get
				{
					if (this.standardCharge == null)
					{
						this.standardCharge = this.TearOff.StandardCharge;
					}
					return this.standardCharge;
				}
			}
			public Talratix.Data.Core.WhereParameter Code
			{
				get
				{
					if (this.code == null)
					{
						this.code = this.TearOff.Code;
					}
					return this.code;
				}
			}
			public Talratix.Data.Core.WhereParameter CreditOrDebit
			{
				get
				{
					if (this.creditOrDebit == null)
					{
						this.creditOrDebit = this.TearOff.CreditOrDebit;
					}
					return this.creditOrDebit;
				}
			}
			public Talratix.Data.Core.WhereParameter CreditType
			{
				get
				{
					if (this.creditType == null)
					{
						this.creditType = this.TearOff.CreditType;
					}
					return this.creditType;
				}
			}
			/// <summary>
			/// Reading a column through TearOff directly skips the cache, so each read creates and
			/// registers another parameter on Query.
			/// </summary>
			public _FinancialTypes.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null)
					{
						this.tearOff = new _FinancialTypes.WhereClause.WhereParameterTearOff(this);
					}
					return this.tearOff;
				}
			}
			/// <summary>
			/// Builds WHERE parameters. Each property read creates a new WhereParameter for its
			/// column, picks the Oracle or OleDb template from the connection string, and adds the
			/// parameter to the entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Back-reference to the clause. The getters reach the entity through the clause's
				/// private entity field, which a nested type may read.
				/// </summary>
				public _FinancialTypes.WhereClause whereClause;
				public WhereParameterTearOff(_FinancialTypes.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public Talratix.Data.Core.WhereParameter AccountNumber
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						// A connection string containing "CONNECT_DATA=", the keyword of an Oracle
						// connect descriptor, selects the ParametersOracle template; any other
						// string selects Parameters. Contains is case-sensitive, so
						// "connect_data=" takes the OleDb branch, and a null ConnectionString
						// throws here.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.AccountNumber, _FinancialTypes.ParametersOracle.AccountNumber);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.AccountNumber, _FinancialTypes.Parameters.AccountNumber);
						}
						// Registration happens on every read of this property, before the
						// parameter is returned.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter CreditAmount
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.CreditAmount, _FinancialTypes.ParametersOracle.CreditAmount);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.CreditAmount, _FinancialTypes.Parameters.CreditAmount);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter CreditCount
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.CreditCount, _FinancialTypes.ParametersOracle.CreditCount);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.CreditCount, _FinancialTypes.Parameters.CreditCount);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter DebitAmount
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.DebitAmount, _FinancialTypes.ParametersOracle.DebitAmount);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.DebitAmount, _FinancialTypes.Parameters.DebitAmount);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter DebitCount
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.DebitCount, _FinancialTypes.ParametersOracle.DebitCount);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.DebitCount, _FinancialTypes.Parameters.DebitCount);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter Name
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.Name, _FinancialTypes.ParametersOracle.Name);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.Name, _FinancialTypes.Parameters.Name);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter IncludePercent
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.IncludePercent, _FinancialTypes.ParametersOracle.IncludePercent);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.IncludePercent, _FinancialTypes.Parameters.IncludePercent);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter StandardCharge
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.StandardCharge, _FinancialTypes.ParametersOracle.StandardCharge);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.StandardCharge, _FinancialTypes.Parameters.StandardCharge);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				/// <summary>
				/// The key column gets the same template choice. Both templates declare FIN_TYPE as
				/// an 8-character Unicode string.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Code
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.Code, _FinancialTypes.ParametersOracle.Code);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.Code, _FinancialTypes.Parameters.Code);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter CreditOrDebit
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.CreditOrDebit, _FinancialTypes.ParametersOracle.CreditOrDebit);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.CreditOrDebit, _FinancialTypes.Parameters.CreditOrDebit);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter CreditType
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.CreditType, _FinancialTypes.ParametersOracle.CreditType);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_FinancialTypes.ColumnNames.CreditType, _FinancialTypes.Parameters.CreditType);
						}
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Counterpart of WhereClause for aggregate columns. It caches one AggregateParameter per
		/// column over a tear-off that registers each new one on Query.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// The owning entity, whose Query receives every parameter the tear-off creates.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter accountNumber;
			private Talratix.Data.Core.AggregateParameter creditAmount;
			private Talratix.Data.Core.AggregateParameter creditCount;
			private Talratix.Data.Core.AggregateParameter debitAmount;
			private Talratix.Data.Core.AggregateParameter debitCount;
			private Talratix.Data.Core.AggregateParameter name;
			private Talratix.Data.Core.AggregateParameter includePercent;
			private Talratix.Data.Core.AggregateParameter standardCharge;
			private Talratix.Data.Core.AggregateParameter code;
			private Talratix.Data.Core.AggregateParameter creditOrDebit;
			private Talratix.Data.Core.AggregateParameter creditType;
			private _FinancialTypes.AggregateClause.AggregateParameterTearOff tearOff;
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			public Talratix.Data.Core.AggregateParameter AccountNumber
			{
				get
				{
					if (this.accountNumber == null)
					{
						this.accountNumber = this.TearOff.AccountNumber;
					}
					return this.accountNumber;
				}
			}
			public Talratix.Data.Core.AggregateParameter CreditAmount
			{
				get
				{
					if (this.creditAmount == null)
					{
						this.creditAmount = this.TearOff.CreditAmount;
					}
					return this.creditAmount;
				}
			}
			public Talratix.Data.Core.AggregateParameter CreditCount
			{
				get
				{
					if (this.creditCount == null)
					{
						this.creditCount = this.TearOff.CreditCount;
					}
					return this.creditCount;
				}
			}
			public Talratix.Data.Core.AggregateParameter DebitAmount
			{
				get
				{
					if (this.debitAmount == null)
					{
						this.debitAmount = this.TearOff.DebitAmount;
					}
					return this.debitAmount;
				}
			}
			public Talratix.Data.Core.AggregateParameter DebitCount
			{
				get
				{
					if (this.debitCount == null)
					{
						this.debitCount = this.TearOff.DebitCount;
					}
					return this.debitCount;
				}
			}
			public Talratix.Data.Core.AggregateParameter Name
			{
				get
				{
					if (this.name == null)
					{
						this.name = this.TearOff.Name;
					}
					return this.name;
				}
			}
			public Talratix.Data.Core.AggregateParameter IncludePercent
			{
				get
				{
					if (this.includePercent == null)
					{
						this.includePercent = this.TearOff.IncludePercent;
					}
					return this.includePercent;
				}
			}
			public Talratix.Data.Core.AggregateParameter StandardCharge
			{
				get
				{
					if (this.standardCharge == null)
					{
						this.standardCharge = this.TearOff.StandardCharge;
					}
					return this.standardCharge;
				}
			}
			public Talratix.Data.Core.AggregateParameter Code
			{
				get
				{
					if (this.code == null)
					{
						this.code = this.TearOff.Code;
					}
					return this.code;
				}
			}
			public Talratix.Data.Core.AggregateParameter CreditOrDebit
			{
				get
				{
					if (this.creditOrDebit == null)
					{
						this.creditOrDebit = this.TearOff.CreditOrDebit;
					}
					return this.creditOrDebit;
				}
			}
			public Talratix.Data.Core.AggregateParameter CreditType
			{
				get
				{
					if (this.creditType == null)
					{
						this.creditType = this.TearOff.CreditType;
					}
					return this.creditType;
				}
			}
			/// <summary>
			/// Lazily created like the where tear-off. Reading through it directly adds a new
			/// aggregate parameter on every access.
			/// </summary>
			public _FinancialTypes.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null)
					{
						this.tearOff = new _FinancialTypes.AggregateClause.AggregateParameterTearOff(this);
					}
					return this.tearOff;
				}
			}
			/// <summary>
			/// Each read builds a new AggregateParameter from the DB column name alone and adds it
			/// to Query. There is no template or connection-string check, so OleDb and Oracle get
			/// the same result.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private _FinancialTypes.AggregateClause aggregateClause;
				public AggregateParameterTearOff(_FinancialTypes.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public Talratix.Data.Core.AggregateParameter AccountNumber
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.AccountNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter CreditAmount
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.CreditAmount);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter CreditCount
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.CreditCount);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter DebitAmount
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.DebitAmount);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter DebitCount
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.DebitCount);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter IncludePercent
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.IncludePercent);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter StandardCharge
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.StandardCharge);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter CreditOrDebit
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.CreditOrDebit);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.AggregateParameter CreditType
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FinancialTypes.ColumnNames.CreditType);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Counterpart of WhereClause for HAVING conditions, caching one HavingParameter per
		/// column.
		/// </summary>
		public class HavingClause
		{
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter accountNumber;
			private Talratix.Data.Core.HavingParameter creditAmount;
			private Talratix.Data.Core.HavingParameter creditCount;
			private Talratix.Data.Core.HavingParameter debitAmount;
			private Talratix.Data.Core.HavingParameter debitCount;
			private Talratix.Data.Core.HavingParameter name;
			private Talratix.Data.Core.HavingParameter includePercent;
			private Talratix.Data.Core.HavingParameter standardCharge;
			private Talratix.Data.Core.HavingParameter code;
			private Talratix.Data.Core.HavingParameter creditOrDebit;
			private Talratix.Data.Core.HavingParameter creditType;
			private _FinancialTypes.HavingClause.HavingParameterTearOff tearOff;
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			public Talratix.Data.Core.HavingParameter AccountNumber
			{
				get
				{
					if (this.accountNumber == null)
					{
						this.accountNumber = this.TearOff.AccountNumber;
					}
					return this.accountNumber;
				}
			}
			public Talratix.Data.Core.HavingParameter CreditAmount
			{
				get
				{
					if (this.creditAmount == null)
					{
						this.creditAmount = this.TearOff.CreditAmount;
					}
					return this.creditAmount;
				}
			}
			public Talratix.Data.Core.HavingParameter CreditCount
			{
				get
				{
					if (this.creditCount == null)
					{
						this.creditCount = this.TearOff.CreditCount;
					}
					return this.creditCount;
				}
			}
			public Talratix.Data.Core.HavingParameter DebitAmount
			{
				get
				{
					if (this.debitAmount == null)
					{
						this.debitAmount = this.TearOff.DebitAmount;
					}
					return this.debitAmount;
				}
			}
			public Talratix.Data.Core.HavingParameter DebitCount
			{
				get
				{
					if (this.debitCount == null)
					{
						this.debitCount = this.TearOff.DebitCount;
					}
					return this.debitCount;
				}
			}
			public Talratix.Data.Core.HavingParameter Name
			{
				get
				{
					if (this.name == null)
					{
						this.name = this.TearOff.Name;
					}
					return this.name;
				}
			}
			public Talratix.Data.Core.HavingParameter IncludePercent
			{
				get
				{
					if (this.includePercent == null)
					{
						this.includePercent = this.TearOff.IncludePercent;
					}
					return this.includePercent;
				}
			}
			public Talratix.Data.Core.HavingParameter StandardCharge
			{
				get
				{
					if (this.standardCharge == null)
					{
						this.standardCharge = this.TearOff.StandardCharge;
					}
					return this.standardCharge;
				}
			}
			public Talratix.Data.Core.HavingParameter Code
			{
				get
				{
					if (this.code == null)
					{
						this.code = this.TearOff.Code;
					}
					return this.code;
				}
			}
			public Talratix.Data.Core.HavingParameter CreditOrDebit
			{
				get
				{
					if (this.creditOrDebit == null)
					{
						this.creditOrDebit = this.TearOff.CreditOrDebit;
					}
					return this.creditOrDebit;
				}
			}
			public Talratix.Data.Core.HavingParameter CreditType
			{
				get
				{
					if (this.creditType == null)
					{
						this.creditType = this.TearOff.CreditType;
					}
					return this.creditType;
				}
			}
			/// <summary>
			/// As with the other clauses, the tear-off is shared by all column properties and
			/// bypasses their caches when read directly.
			/// </summary>
			public _FinancialTypes.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null)
					{
						this.tearOff = new _FinancialTypes.HavingClause.HavingParameterTearOff(this);
					}
					return this.tearOff;
				}
			}
			/// <summary>
			/// Works like the aggregate tear-off. Each read builds a HavingParameter from the DB
			/// column name and registers it on Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				private _FinancialTypes.HavingClause havingClause;
				public HavingParameterTearOff(_FinancialTypes.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public Talratix.Data.Core.HavingParameter AccountNumber
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.AccountNumber);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter CreditAmount
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.CreditAmount);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter CreditCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.CreditCount);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter DebitAmount
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.DebitAmount);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter DebitCount
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.DebitCount);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter Name
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter IncludePercent
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.IncludePercent);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter StandardCharge
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.StandardCharge);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter Code
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.Code);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter CreditOrDebit
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.CreditOrDebit);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.HavingParameter CreditType
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FinancialTypes.ColumnNames.CreditType);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Maps property names to DB column names. The property names here must match those in
		/// Parameters and ParametersOracle, because GetTable looks them up by name. The commands
		/// and tear-offs use these values as SourceColumn and column names.
		/// </summary>
		public class ColumnNames
		{
			public static string AccountNumber
			{
				get
				{
					return "FIN_ACCNO";
				}
			}
			public static string CreditAmount
			{
				get
				{
					return "FIN_CR_BF";
				}
			}
			public static string CreditCount
			{
				get
				{
					return "FIN_CR_COUNT_BF";
				}
			}
			public static string DebitAmount
			{
				get
				{
					return "FIN_DB_BF";
				}
			}
			public static string DebitCount
			{
				get
				{
					return "FIN_DB_COUNT_BF";
				}
			}
			public static string Name
			{
				get
				{
					return "FIN_DESC";
				}
			}
			public static string IncludePercent
			{
				get
				{
					return "FIN_INCLUDE_PERCENT";
				}
			}
			public static string StandardCharge
			{
				get
				{
					return "FIN_STD_CHARGE";
				}
			}
			/// <summary>
			/// Used as SourceColumn twice in each update command: once with Current for the SET
			/// list and once with Original for the WHERE.
			/// </summary>
			public static string Code
			{
				get
				{
					return "FIN_TYPE";
				}
			}
			public static string CreditOrDebit
			{
				get
				{
					return "FIN_CR_DB";
				}
			}
			public static string CreditType
			{
				get
				{
					return "FIN_CR_TYPE";
				}
			}
		}
		/// <summary>
		/// Reverse map from DB column name to property name, used by GetColumnFriendlyName. Each
		/// entry must mirror one in ColumnNames, or SetCodeColumns leaves that column under its DB
		/// name.
		/// </summary>
		public class ColumnDBNames
		{
			public static string FIN_ACCNO
			{
				get
				{
					return "AccountNumber";
				}
			}
			public static string FIN_CR_BF
			{
				get
				{
					return "CreditAmount";
				}
			}
			public static string FIN_CR_COUNT_BF
			{
				get
				{
					return "CreditCount";
				}
			}
			public static string FIN_DB_BF
			{
				get
				{
					return "DebitAmount";
				}
			}
			public static string FIN_DB_COUNT_BF
			{
				get
				{
					return "DebitCount";
				}
			}
			public static string FIN_DESC
			{
				get
				{
					return "Name";
				}
			}
			public static string FIN_INCLUDE_PERCENT
			{
				get
				{
					return "IncludePercent";
				}
			}
			public static string FIN_STD_CHARGE
			{
				get
				{
					return "StandardCharge";
				}
			}
			public static string FIN_TYPE
			{
				get
				{
					return "Code";
				}
			}
			public static string FIN_CR_DB
			{
				get
				{
					return "CreditOrDebit";
				}
			}
			public static string FIN_CR_TYPE
			{
				get
				{
					return "CreditType";
				}
			}
		}
		/// <summary>
		/// OleDb parameter templates, one per column. Every getter returns a new instance, so the
		/// commands and the where tear-off never share a parameter object, which a second OleDb
		/// collection would refuse. GetTable reaches this protected class through reflection.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter AccountNumber
			{
				get
				{
					// VarWChar with size 8 holds up to 8 Unicode characters, the same limit as the
					// Code and CreditType templates.
					return new System.Data.OleDb.OleDbParameter("@FIN_ACCNO", System.Data.OleDb.OleDbType.VarWChar, 8);
				}
			}
			public static System.Data.OleDb.OleDbParameter CreditAmount
			{
				get
				{
					// Precision 10 and scale 2 allow eight digits before the decimal point and two
					// after, for example 12345678.90.
					return new System.Data.OleDb.OleDbParameter("@FIN_CR_BF", System.Data.OleDb.OleDbType.Decimal)
					{
						Precision = 10,
						Scale = 2
					};
				}
			}
			public static System.Data.OleDb.OleDbParameter CreditCount
			{
				get
				{
					// Integer is a 32-bit value, matching the int? CreditCount property.
					return new System.Data.OleDb.OleDbParameter("@FIN_CR_COUNT_BF", System.Data.OleDb.OleDbType.Integer);
				}
			}
			public static System.Data.OleDb.OleDbParameter DebitAmount
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@FIN_DB_BF", System.Data.OleDb.OleDbType.Decimal)
					{
						Precision = 10,
						Scale = 2
					};
				}
			}
			public static System.Data.OleDb.OleDbParameter DebitCount
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@FIN_DB_COUNT_BF", System.Data.OleDb.OleDbType.Integer);
				}
			}
			public static System.Data.OleDb.OleDbParameter Name
			{
				get
				{
					// The description column holds up to 25 characters.
					return new System.Data.OleDb.OleDbParameter("@FIN_DESC", System.Data.OleDb.OleDbType.VarWChar, 25);
				}
			}
			public static System.Data.OleDb.OleDbParameter IncludePercent
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@FIN_INCLUDE_PERCENT", System.Data.OleDb.OleDbType.Decimal)
					{
						Precision = 10,
						Scale = 2
					};
				}
			}
			public static System.Data.OleDb.OleDbParameter StandardCharge
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@FIN_STD_CHARGE", System.Data.OleDb.OleDbType.Decimal)
					{
						Precision = 10,
						Scale = 2
					};
				}
			}
			public static System.Data.OleDb.OleDbParameter Code
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@FIN_TYPE", System.Data.OleDb.OleDbType.VarWChar, 8);
				}
			}
			public static System.Data.OleDb.OleDbParameter CreditOrDebit
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@FIN_CR_DB", System.Data.OleDb.OleDbType.VarWChar, 2);
				}
			}
			public static System.Data.OleDb.OleDbParameter CreditType
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@FIN_CR_TYPE", System.Data.OleDb.OleDbType.VarWChar, 8);
				}
			}
		}
		/// <summary>
		/// Oracle templates with the same property names, sizes, precision and scale as Parameters,
		/// using NVarchar2, Decimal and Int32. Their "@" names differ from the numbered
		/// placeholders the Oracle commands use, and binding there is by position.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter AccountNumber
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ACCNO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter CreditAmount
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CR_BF", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal)
					{
						Precision = 10,
						Scale = 2
					};
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter CreditCount
			{
				get
				{
					// Int32 matches the int? count properties.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CR_COUNT_BF", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter DebitAmount
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DB_BF", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal)
					{
						Precision = 10,
						Scale = 2
					};
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter DebitCount
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DB_COUNT_BF", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Name
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DESC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter IncludePercent
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_INCLUDE_PERCENT", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal)
					{
						Precision = 10,
						Scale = 2
					};
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter StandardCharge
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_STD_CHARGE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal)
					{
						Precision = 10,
						Scale = 2
					};
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Code
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter CreditOrDebit
			{
				get
				{
					// NVarchar2 of size 2, matching the OleDb template for the same column.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CR_DB", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 2);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter CreditType
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CR_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
				}
			}
		}
		/// <summary>
		/// Code-value source for this entity, built by GetCodeColumnData through its four-string
		/// constructor. It declares no column properties itself, so any property GetCodeColumnData
		/// reads from it must come from DataEntityCodes.
		/// </summary>
		public class _FinancialTypesCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string dummy = string.Empty;
			public _FinancialTypesCodeValues()
			{
				this.dummy = string.Empty;
			}
			/// <summary>
			/// Hands the four connection strings, unchanged and in the same order, to the base
			/// class's connection string properties.
			/// </summary>
			public _FinancialTypesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.dummy = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		/// <summary>
		/// Holder for the static code maps that GetCodeColumn reads by property name. It declares
		/// none, so that lookup finds nothing for this entity.
		/// </summary>
		public class _FinancialTypesCodes
		{
		}
	}
}
