/*
 * Maps rows of the NCIP_XPATHS table in the LIB database onto typed properties, and builds the
 * parameterized insert, update and delete commands for both an OleDb and an Oracle provider. The
 * Where, Aggregate and Having properties hand out clause builders; reading a column on one creates
 * a parameter and registers it on the entity's Query. Several methods use reflection over the
 * nested name tables: ColumnNames maps property names to DB column names, ColumnDBNames maps them
 * back, and Parameters supplies the type metadata. GetTable and GetTableAndCodeValues use that
 * metadata to build a Table description. SetCodeColumns renames the loaded DataTable's columns to
 * friendly names and, when code columns are enabled, adds "Desc" columns filled from code-to-text
 * maps.
 */
using Talratix.Data.Core;

namespace Talratix.Data
{
	#region _NcipXpaths
	/// <summary>
	/// Abstract entity for NCIP_XPATHS. The constructor fixes the table settings that the command
	/// builders and the code-value methods read. The rest of the class is column accessors, clause
	/// builders and metadata helpers that all key off the ColumnNames strings.
	/// </summary>
	public abstract class _NcipXpaths : DataEntity
	{
		public _NcipXpaths() 
		{
			// this.Table is concatenated into every insert, update and delete statement, so it
			// must stay a bare table name.
			this.Table = "NCIP_XPATHS";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn, GetCodeColumnData and the code step of
			// SetCodeColumns skip their work. They only do it if this flag is later set true.
			this.CodeColumns = false;
			// NX_ID is also the key that the update and delete commands match in their Where
			// clauses, so the two must agree.
			this.UniqueIdColumn = "NX_ID";
			this.SystabTable = "NCIP_SYSTAB";
			this.SystabColumn = "NX_ID";
		}
		
		/// <summary>
		/// Maps to NCIP_XPATHS.NX_CG_IS_OPTIONAL
		/// </summary>
		public System.Nullable<System.Int32> ChoiceGroupIsOptional
		{
			// Reads and writes go through the base class keyed by the DB column name from
			// ColumnNames. Renaming a column therefore only needs that name table changed, plus
			// the SQL text in the command builders.
			get { return base.GetInt(ColumnNames.ChoiceGroupIsOptional); }
			set { base.SetInt(ColumnNames.ChoiceGroupIsOptional, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_CHOICE_GROUP_ID
		/// </summary>
		public System.Nullable<System.Int32> ChoiceGroupId
		{
			get { return base.GetInt(ColumnNames.ChoiceGroupId); }
			set { base.SetInt(ColumnNames.ChoiceGroupId, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_CHOICE_OPTION
		/// </summary>
		public System.String ChoiceOption
		{
			// String columns use GetString/SetString on the same ColumnNames key. The parameter
			// definitions cap the value at 30 characters for this column.
			get { return base.GetString(ColumnNames.ChoiceOption); }
			set { base.SetString(ColumnNames.ChoiceOption, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_DATA_TYPE
		/// </summary>
		public System.String DataType
		{
			get { return base.GetString(ColumnNames.DataType); }
			set { base.SetString(ColumnNames.DataType, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_ID
		/// </summary>
		public System.Nullable<System.Int32> Id
		{
			// Id is NX_ID, the row key. Its current value is written by insert and update, while
			// its original value selects the row in update and delete.
			get { return base.GetInt(ColumnNames.Id); }
			set { base.SetInt(ColumnNames.Id, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_IS_CHOICE
		/// </summary>
		public System.Nullable<System.Int32> IsChoice
		{
			get { return base.GetInt(ColumnNames.IsChoice); }
			set { base.SetInt(ColumnNames.IsChoice, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_IS_OPTIONAL
		/// </summary>
		public System.Nullable<System.Int32> IsOptional
		{
			get { return base.GetInt(ColumnNames.IsOptional); }
			set { base.SetInt(ColumnNames.IsOptional, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_IS_REPEATABLE
		/// </summary>
		public System.Nullable<System.Int32> IsRepeatable
		{
			get { return base.GetInt(ColumnNames.IsRepeatable); }
			set { base.SetInt(ColumnNames.IsRepeatable, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_MESSAGE_ID
		/// </summary>
		public System.Nullable<System.Int32> MessageId
		{
			get { return base.GetInt(ColumnNames.MessageId); }
			set { base.SetInt(ColumnNames.MessageId, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_PARENT_ID
		/// </summary>
		public System.Nullable<System.Int32> ParentId
		{
			get { return base.GetInt(ColumnNames.ParentId); }
			set { base.SetInt(ColumnNames.ParentId, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_PROBLEM_TYPE
		/// </summary>
		public System.Nullable<System.Int32> ProblemType
		{
			get { return base.GetInt(ColumnNames.ProblemType); }
			set { base.SetInt(ColumnNames.ProblemType, value); }
		}

		/// <summary>
		/// Maps to NCIP_XPATHS.NX_XPATH
		/// </summary>
		public System.String XPath
		{
			// XPath is bound as a 248-character wide-string parameter by both providers.
			get { return base.GetString(ColumnNames.XPath); }
			set { base.SetString(ColumnNames.XPath, value); }
		}

		#region WhereClause
		/// <summary>
		/// Cached clause builder. It is created on first read of Where and dropped by FlushData, so
		/// each new query starts with a new builder and new cached parameters.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Lazily creates the WhereClause bound to this entity. Repeated reads return the same
		/// instance until FlushData clears it.
		/// </summary>
		public WhereClause Where
		{ get { if(whereClause == null){ whereClause = new WhereClause(this);} return whereClause; }}
		#endregion
		
		#region AggregateClause		
		/// <summary>
		/// Same lazy pattern as the where clause. The builder is kept until FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		public AggregateClause Aggregate
		{ get { if(aggregateClause == null){ aggregateClause = new AggregateClause(this);} return aggregateClause; }}
		#endregion
		
		#region HavingClause
		/// <summary>
		/// Same lazy pattern for the having builder. It is also cleared by FlushData.
		/// </summary>
		private HavingClause havingClause;
		public HavingClause Having
		{ get { if(havingClause == null){ havingClause = new HavingClause(this);} return havingClause; }}
		#endregion
		
		/// <summary>
		/// Drops the three cached clause builders before the base flush. The next Where, Aggregate
		/// or Having read then builds new objects, whose first column reads register new parameters
		/// on the query instead of returning parameters cached for an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Turns a DB column name into its property-style name by reading the static property of
		/// that exact name on ColumnDBNames. For example, "NX_CHOICE_GROUP_ID" gives
		/// "ChoiceGroupId". An unknown name, or one in different letter case, finds no property and
		/// returns an empty string, and a null name makes GetProperty throw.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo properyInfo = typeof(ColumnDBNames).GetProperty(colName);
			if(properyInfo != null)
			{
				// GetValue with a null target works only because the ColumnDBNames properties are
				// static.
				return (string)properyInfo.GetValue(null, null);
			}
			return string.Empty;
		}

		/// <summary>
		/// Inverse of GetColumnFriendlyName, reading ColumnNames: "XPath" gives "NX_XPATH". A name
		/// with no matching static property returns an empty string rather than null.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo properyInfo = typeof(ColumnNames).GetProperty(colName);
			if(properyInfo != null)
			{
				return (string)properyInfo.GetValue(null, null);
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns the code-to-text map for a column, or a new empty dictionary. A map is looked up
		/// only when CodeColumns is true, and it is read from a static property on _NcipXpathsCodes
		/// named after the column. That class declares no properties, so as written the result is a
		/// new empty dictionary.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo properyInfo = typeof(_NcipXpathsCodes).GetProperty(colName);
				if(properyInfo != null)
				{
					// When found, the property's own dictionary object is returned, so changes to
					// it by a caller affect that property's data.
					codes = (System.Collections.Generic.Dictionary<string, string>)properyInfo.GetValue(null, null);
				}
			}
			return codes;
		}

		/// <summary>
		/// Builds a Table description with one Column per public property of Parameters. Each
		/// Column gets its DB name from GetColumnDBName, its type, size, precision and scale from a
		/// fresh parameter, its codes from GetCodeColumn, and an empty CodeValues. It makes no
		/// database call, unlike GetTableAndCodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] propertyInfo = typeof(Parameters).GetProperties();
			if (propertyInfo.Length > 0)
			{
				for (int i = 0; i < propertyInfo.Length; i++)
				{
					// The Parameters property name doubles as the friendly column name. It must
					// equal a ColumnNames property name, or colDBName comes back empty.
					string colName = propertyInfo[i].Name;
					string colDBName = GetColumnDBName(colName);
					// Each read of a Parameters property constructs a new OleDbParameter, and this
					// loop only reads its type settings.
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)propertyInfo[i].GetValue(null, null);
					// DbType is derived from the OleDbType given in Parameters: Integer reports
					// Int32 and VarWChar reports String. So XPath yields "String" with size 248,
					// and Id yields "Int32" with size 0.
					string dataType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(colName);
					// Left empty here. Only GetTableAndCodeValues fills code values, since that
					// needs the connection strings.
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colDBName, colName, dataType, size, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}

			// Table identity: entity name, table name, and the database name, which the enum's
			// ToString renders as "LIB". The remaining argument is a fixed false flag.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("NcipXpaths", "NCIP_XPATHS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Same column walk as GetTable, but each column's CodeValues comes from GetCodeColumnData
		/// using the four connection strings. SetCodeColumns calls this when it is given no table.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] propertyInfo = typeof(Parameters).GetProperties();
			if (propertyInfo.Length > 0)
			{
				for (int i = 0; i < propertyInfo.Length; i++)
				{
					string colName = propertyInfo[i].Name;
					string colDBName = GetColumnDBName(colName);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)propertyInfo[i].GetValue(null, null);
					string dataType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(colName);
					// The only step that differs from GetTable. When CodeColumns is false or the
					// column has no codes, GetCodeColumnData returns an empty CodeValues without
					// touching any connection string.
					Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB , connectionStringLOCAL, connectionStringSTATS);

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colDBName, colName, dataType, size, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}

			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("NcipXpaths", "NCIP_XPATHS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Loads the selectable values for one column. The result stays empty unless CodeColumns is
		/// true and codes has entries; GetCodeColumn currently yields none, so this returns early.
		/// Otherwise it builds _NcipXpathsCodeValues through its four-string constructor, reads the
		/// property named after the column as a Dictionary&lt;object,object&gt;, and stores it
		/// under the column name if it has entries.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			if (this.CodeColumns)
			{
				if(codes.Count > 0)
				{
					System.Type type = typeof(_NcipXpaths);
					// The nested type is found by its literal name. Renaming _NcipXpathsCodeValues
					// without updating this string leaves nestedType null.
					System.Type nestedType = type.GetNestedType("_NcipXpathsCodeValues");
					object obj = new object();
					// The Type array must match the constructor's parameter list exactly, in the
					// order CAT, LIB, LOCAL, STATS, or GetConstructor finds nothing.
					obj = nestedType.GetConstructor(new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) }).Invoke(new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS });

					// The property is looked up by the column name on _NcipXpathsCodeValues. Its
					// value must be a Dictionary<object,object> for the cast to succeed.
					System.Reflection.PropertyInfo property = typeof(_NcipXpathsCodeValues).GetProperty(colName);
					System.Collections.Generic.Dictionary<object, object> selectedValues = (System.Collections.Generic.Dictionary<object, object>)property.GetValue(obj, null);
					// An empty selection adds nothing, so callers see the same empty CodeValues as
					// when code columns are off.
					if(selectedValues.Count > 0)
					{
						codeValues.Add(colName, selectedValues);
					}
				}
			}

			return codeValues;
		}
		
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First every column
		/// whose DB name is known is renamed to its friendly name. Then, only if CodeColumns and
		/// addCodes are both true, a "Desc" text column is added for each coded column and filled
		/// with the text for each row's code. The renaming always happens, even when the code step
		/// is skipped.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Names come from ColumnDBNames: a loaded "NX_XPATH" column becomes "XPath".
				// Columns with no entry keep their names.
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					// Renaming must run before the code step, because the later Contains check and
					// the "Desc" lookup both match friendly names.
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// A caller can pass a previously built table to avoid reloading code values.
					// Passing null makes this method build one through GetTableAndCodeValues with
					// the given connection strings.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					// Collects one CodeValues per description column added, keyed by the
					// description column's name, for the row pass below.
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codeData = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column column = seletedTable.Columns[i];
						// A column is only handled when it has codes and its friendly name exists
						// in the renamed DataTable. Metadata columns that were not selected are
						// skipped.
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							// process turns true only if some code maps to a different text. When
							// every key equals its value, a description column would repeat the
							// code, so none is added.
							bool process = false;

							foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in column.CodeValues.Codes)
							{
								// With codes {"1":"Yes"} the first pair differs and the loop
								// stops. With {"A":"A","B":"B"} the loop finishes and process
								// stays false.
								if (!kvp.Key.Equals(kvp.Value))
								{
									process = true;
									break;
								}
							}

							if (process)
							{
								// Adds a string column named after the friendly name plus "Desc",
								// for example "ChoiceOptionDesc". Columns.Add throws if a column
								// of that name already exists.
								System.Data.DataColumn descriptionColumn = new System.Data.DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(descriptionColumn);

								Talratix.Data.Core.CodeValues codeValue = new Talratix.Data.Core.CodeValues();
								// The map is stored under the description column's name, which is
								// what the Find below compares against.
								codeValue.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								codeData.Add(codeValue);
							}
						}
					}
							
					// The row pass runs only when at least one description column was added.
					if (codeData.Count > 0)
					{
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							System.Data.DataRow row = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								string colDesc = this.DataTable.Columns[j].ColumnName;
								// Any column ending in "Desc" is considered, but only those with a
								// matching entry in codeData are filled.
								if (colDesc.EndsWith("Desc"))
								{
									// Matching ignores letter case by upper-casing both names.
									Talratix.Data.Core.CodeValues codeValue = codeData.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (codeValue != null)
									{
										// Removing the last four characters strips "Desc":
										// "ChoiceOptionDesc" gives "ChoiceOption", the renamed
										// code column.
										string codeColumn = colDesc.Remove(colDesc.Length - 4);
										try
										{
											string selectedValue = (string)row[codeColumn];
											// The code is cast to string and looked up in the map.
											// A null value, a non-string value, or a code absent
											// from the map throws here.
											row[colDesc] = codeValue.Codes[selectedValue];
										}
										catch
										{
											// On any such failure, the raw code value is copied
											// into the description column, so the row still shows
											// something.
											row[colDesc] = row[codeColumn];
										}
									}
								}
							}
						}
					}
				}
			}

			// Returns the row count whatever branches ran, including when nothing was renamed or
			// added.
			return this.DataTable.Rows.Count;
		}

		/// <summary>
		/// Creates a command object capable of inserting a record
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			// Builds the OleDb insert. OleDb binds "?" placeholders by position, so the parameters
			// must be added in the same order as the column list. Each parameter takes the row's
			// Current value.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.AppendLine("Insert Into " + this.Table);
			// Twelve columns here must line up one-to-one with the twelve "?" markers below and
			// the twelve parameters added after them.
			sb.AppendLine("(NX_CG_IS_OPTIONAL, NX_CHOICE_GROUP_ID, NX_CHOICE_OPTION, NX_DATA_TYPE, NX_ID, NX_IS_CHOICE, NX_IS_OPTIONAL, NX_IS_REPEATABLE, NX_MESSAGE_ID, NX_PARENT_ID, NX_PROBLEM_TYPE, NX_XPATH)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter param = null;

			// Each Parameters read yields a new parameter object, so this command does not share
			// one with other commands. SourceColumn names the DataTable column a data adapter
			// reads it from.
			param = cmd.Parameters.Add(Parameters.ChoiceGroupIsOptional);
			param.SourceColumn = ColumnNames.ChoiceGroupIsOptional;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ChoiceGroupId);
			param.SourceColumn = ColumnNames.ChoiceGroupId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ChoiceOption);
			param.SourceColumn = ColumnNames.ChoiceOption;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.DataType);
			param.SourceColumn = ColumnNames.DataType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			// NX_ID is inserted from the row's own value, so the caller must set Id before the
			// insert runs.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.IsChoice);
			param.SourceColumn = ColumnNames.IsChoice;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.IsOptional);
			param.SourceColumn = ColumnNames.IsOptional;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.IsRepeatable);
			param.SourceColumn = ColumnNames.IsRepeatable;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.MessageId);
			param.SourceColumn = ColumnNames.MessageId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ParentId);
			param.SourceColumn = ColumnNames.ParentId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ProblemType);
			param.SourceColumn = ColumnNames.ProblemType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.XPath);
			param.SourceColumn = ColumnNames.XPath;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Creates a command object capable of updating a record
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			// Builds the OleDb update: twelve "?" markers for the Set list and a thirteenth for
			// the Where key. The parameters are added in exactly that order.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("NX_CG_IS_OPTIONAL = ?,");
			sb.AppendLine("NX_CHOICE_GROUP_ID = ?,");
			sb.AppendLine("NX_CHOICE_OPTION = ?,");
			sb.AppendLine("NX_DATA_TYPE = ?,");
			// NX_ID is in the Set list, so an update can change a row's key. The Where clause
			// below still finds the row by its old key.
			sb.AppendLine("NX_ID = ?,");
			sb.AppendLine("NX_IS_CHOICE = ?,");
			sb.AppendLine("NX_IS_OPTIONAL = ?,");
			sb.AppendLine("NX_IS_REPEATABLE = ?,");
			sb.AppendLine("NX_MESSAGE_ID = ?,");
			sb.AppendLine("NX_PARENT_ID = ?,");
			sb.AppendLine("NX_PROBLEM_TYPE = ?,");
			sb.AppendLine("NX_XPATH = ?");
			sb.AppendLine("Where");
			// The thirteenth placeholder, bound to the last parameter added.
			sb.AppendLine("NX_ID = ?");
			
			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.ChoiceGroupIsOptional);
			param.SourceColumn = ColumnNames.ChoiceGroupIsOptional;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ChoiceGroupId);
			param.SourceColumn = ColumnNames.ChoiceGroupId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ChoiceOption);
			param.SourceColumn = ColumnNames.ChoiceOption;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.DataType);
			param.SourceColumn = ColumnNames.DataType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.IsChoice);
			param.SourceColumn = ColumnNames.IsChoice;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.IsOptional);
			param.SourceColumn = ColumnNames.IsOptional;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.IsRepeatable);
			param.SourceColumn = ColumnNames.IsRepeatable;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.MessageId);
			param.SourceColumn = ColumnNames.MessageId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ParentId);
			param.SourceColumn = ColumnNames.ParentId;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ProblemType);
			param.SourceColumn = ColumnNames.ProblemType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.XPath);
			param.SourceColumn = ColumnNames.XPath;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			// The key is bound to the Original version, so a row whose Id was edited is still
			// matched by the key it was loaded with.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Creates a command object capable of deleting a record
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			// Builds the OleDb delete, matching the row by NX_ID alone.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("NX_ID = ?");
			
			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			// Original is required here, because a deleted DataRow has no Current version to read.
			param.SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Creates a command object capable of inserting a record
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			// Oracle insert with numbered markers ":1" to ":12". ODP.NET binds by position unless
			// BindByName is set, which is not done here. So the "@" names on the parameters do not
			// matter, and the add order must follow the column list.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(NX_CG_IS_OPTIONAL, NX_CHOICE_GROUP_ID, NX_CHOICE_OPTION, NX_DATA_TYPE, NX_ID, NX_IS_CHOICE, NX_IS_OPTIONAL, NX_IS_REPEATABLE, NX_MESSAGE_ID, NX_PARENT_ID, NX_PROBLEM_TYPE, NX_XPATH)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12)");

			cmd.CommandText = sb.ToString();
			// The array only keeps references to the added parameters, in placeholder order, so
			// each can be given its source settings.
			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[12];

			param[0] = cmd.Parameters.Add(ParametersOracle.ChoiceGroupIsOptional);
			param[0].SourceColumn = ColumnNames.ChoiceGroupIsOptional;
			param[0].SourceVersion = System.Data.DataRowVersion.Current;

			param[1] = cmd.Parameters.Add(ParametersOracle.ChoiceGroupId);
			param[1].SourceColumn = ColumnNames.ChoiceGroupId;
			param[1].SourceVersion = System.Data.DataRowVersion.Current;

			param[2] = cmd.Parameters.Add(ParametersOracle.ChoiceOption);
			param[2].SourceColumn = ColumnNames.ChoiceOption;
			param[2].SourceVersion = System.Data.DataRowVersion.Current;

			param[3] = cmd.Parameters.Add(ParametersOracle.DataType);
			param[3].SourceColumn = ColumnNames.DataType;
			param[3].SourceVersion = System.Data.DataRowVersion.Current;

			param[4] = cmd.Parameters.Add(ParametersOracle.Id);
			param[4].SourceColumn = ColumnNames.Id;
			param[4].SourceVersion = System.Data.DataRowVersion.Current;

			param[5] = cmd.Parameters.Add(ParametersOracle.IsChoice);
			param[5].SourceColumn = ColumnNames.IsChoice;
			param[5].SourceVersion = System.Data.DataRowVersion.Current;

			param[6] = cmd.Parameters.Add(ParametersOracle.IsOptional);
			param[6].SourceColumn = ColumnNames.IsOptional;
			param[6].SourceVersion = System.Data.DataRowVersion.Current;

			param[7] = cmd.Parameters.Add(ParametersOracle.IsRepeatable);
			param[7].SourceColumn = ColumnNames.IsRepeatable;
			param[7].SourceVersion = System.Data.DataRowVersion.Current;

			param[8] = cmd.Parameters.Add(ParametersOracle.MessageId);
			param[8].SourceColumn = ColumnNames.MessageId;
			param[8].SourceVersion = System.Data.DataRowVersion.Current;

			param[9] = cmd.Parameters.Add(ParametersOracle.ParentId);
			param[9].SourceColumn = ColumnNames.ParentId;
			param[9].SourceVersion = System.Data.DataRowVersion.Current;

			param[10] = cmd.Parameters.Add(ParametersOracle.ProblemType);
			param[10].SourceColumn = ColumnNames.ProblemType;
			param[10].SourceVersion = System.Data.DataRowVersion.Current;

			param[11] = cmd.Parameters.Add(ParametersOracle.XPath);
			param[11].SourceColumn = ColumnNames.XPath;
			param[11].SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Creates a command object capable of updating a record
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			// Oracle update with ":1" to ":12" for the Set list and ":13" for the key. Binding is
			// positional, as in the insert.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("NX_CG_IS_OPTIONAL = :1,");
			sb.AppendLine("NX_CHOICE_GROUP_ID = :2,");
			sb.AppendLine("NX_CHOICE_OPTION = :3,");
			sb.AppendLine("NX_DATA_TYPE = :4,");
			sb.AppendLine("NX_ID = :5,");
			sb.AppendLine("NX_IS_CHOICE = :6,");
			sb.AppendLine("NX_IS_OPTIONAL = :7,");
			sb.AppendLine("NX_IS_REPEATABLE = :8,");
			sb.AppendLine("NX_MESSAGE_ID = :9,");
			sb.AppendLine("NX_PARENT_ID = :10,");
			sb.AppendLine("NX_PROBLEM_TYPE = :11,");
			sb.AppendLine("NX_XPATH = :12");
			sb.AppendLine("Where");
			// The key placeholder is the thirteenth one, filled by the thirteenth parameter added.
			sb.AppendLine("NX_ID = :13");
			
			cmd.CommandText = sb.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[13];

			param[0] = cmd.Parameters.Add(ParametersOracle.ChoiceGroupIsOptional);
			param[0].SourceColumn = ColumnNames.ChoiceGroupIsOptional;
			param[0].SourceVersion = System.Data.DataRowVersion.Current;

			param[1] = cmd.Parameters.Add(ParametersOracle.ChoiceGroupId);
			param[1].SourceColumn = ColumnNames.ChoiceGroupId;
			param[1].SourceVersion = System.Data.DataRowVersion.Current;

			param[2] = cmd.Parameters.Add(ParametersOracle.ChoiceOption);
			param[2].SourceColumn = ColumnNames.ChoiceOption;
			param[2].SourceVersion = System.Data.DataRowVersion.Current;

			param[3] = cmd.Parameters.Add(ParametersOracle.DataType);
			param[3].SourceColumn = ColumnNames.DataType;
			param[3].SourceVersion = System.Data.DataRowVersion.Current;

			param[4] = cmd.Parameters.Add(ParametersOracle.Id);
			param[4].SourceColumn = ColumnNames.Id;
			param[4].SourceVersion = System.Data.DataRowVersion.Current;

			param[5] = cmd.Parameters.Add(ParametersOracle.IsChoice);
			param[5].SourceColumn = ColumnNames.IsChoice;
			param[5].SourceVersion = System.Data.DataRowVersion.Current;

			param[6] = cmd.Parameters.Add(ParametersOracle.IsOptional);
			param[6].SourceColumn = ColumnNames.IsOptional;
			param[6].SourceVersion = System.Data.DataRowVersion.Current;

			param[7] = cmd.Parameters.Add(ParametersOracle.IsRepeatable);
			param[7].SourceColumn = ColumnNames.IsRepeatable;
			param[7].SourceVersion = System.Data.DataRowVersion.Current;

			param[8] = cmd.Parameters.Add(ParametersOracle.MessageId);
			param[8].SourceColumn = ColumnNames.MessageId;
			param[8].SourceVersion = System.Data.DataRowVersion.Current;

			param[9] = cmd.Parameters.Add(ParametersOracle.ParentId);
			param[9].SourceColumn = ColumnNames.ParentId;
			param[9].SourceVersion = System.Data.DataRowVersion.Current;

			param[10] = cmd.Parameters.Add(ParametersOracle.ProblemType);
			param[10].SourceColumn = ColumnNames.ProblemType;
			param[10].SourceVersion = System.Data.DataRowVersion.Current;

			param[11] = cmd.Parameters.Add(ParametersOracle.XPath);
			param[11].SourceColumn = ColumnNames.XPath;
			param[11].SourceVersion = System.Data.DataRowVersion.Current;

			param[12] = cmd.Parameters.Add(ParametersOracle.Id);
			param[12].SourceColumn = ColumnNames.Id;
			// Original version, so that an edited Id still finds the stored row.
			param[12].SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Creates a command object capable of deleting a record
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			// Oracle delete with a single positional key marker.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("NX_ID = :1");
			
			cmd.CommandText = sb.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

			param[0] = cmd.Parameters.Add(ParametersOracle.Id);
			param[0].SourceColumn = ColumnNames.Id;
			// Original version, since deleted rows expose no Current values.
			param[0].SourceVersion = System.Data.DataRowVersion.Original;
						
			return cmd;
		}
		#region Parameters

		#region WhereClause
		/// <summary>
		/// Per-column where builder for one entity. The first read of a column property creates the
		/// parameter through TearOff, which registers it on the entity's Query. Later reads return
		/// the cached parameter without registering it again, so reading Where.Id twice still adds
		/// only one condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			/// <summary>
			/// The entity whose Query receives the parameters and whose ConnectionString decides
			/// the parameter type.
			/// </summary>
			private DataEntity entity;

			public Talratix.Data.Core.WhereParameter ChoiceGroupIsOptional
			{
				get
				{
					// Null until the first read. After that the same WhereParameter is reused for
					// the life of this clause object.
					if(childChoiceGroupIsOptional == null)
					{
						childChoiceGroupIsOptional = TearOff.ChoiceGroupIsOptional;
					}
					return childChoiceGroupIsOptional;
				}
			}
			
			public Talratix.Data.Core.WhereParameter ChoiceGroupId
			{
				get
				{
					if(childChoiceGroupId == null)
					{
						childChoiceGroupId = TearOff.ChoiceGroupId;
					}
					return childChoiceGroupId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter ChoiceOption
			{
				get
				{
					if(childChoiceOption == null)
					{
						childChoiceOption = TearOff.ChoiceOption;
					}
					return childChoiceOption;
				}
			}
			
			public Talratix.Data.Core.WhereParameter DataType
			{
				get
				{
					if(childDataType == null)
					{
						childDataType = TearOff.DataType;
					}
					return childDataType;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					if(childId == null)
					{
						childId = TearOff.Id;
					}
					return childId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter IsChoice
			{
				get
				{
					if(childIsChoice == null)
					{
						childIsChoice = TearOff.IsChoice;
					}
					return childIsChoice;
				}
			}
			
			public Talratix.Data.Core.WhereParameter IsOptional
			{
				get
				{
					if(childIsOptional == null)
					{
						childIsOptional = TearOff.IsOptional;
					}
					return childIsOptional;
				}
			}
			
			public Talratix.Data.Core.WhereParameter IsRepeatable
			{
				get
				{
					if(childIsRepeatable == null)
					{
						childIsRepeatable = TearOff.IsRepeatable;
					}
					return childIsRepeatable;
				}
			}
			
			public Talratix.Data.Core.WhereParameter MessageId
			{
				get
				{
					if(childMessageId == null)
					{
						childMessageId = TearOff.MessageId;
					}
					return childMessageId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter ParentId
			{
				get
				{
					if(childParentId == null)
					{
						childParentId = TearOff.ParentId;
					}
					return childParentId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter ProblemType
			{
				get
				{
					if(childProblemType == null)
					{
						childProblemType = TearOff.ProblemType;
					}
					return childProblemType;
				}
			}
			
			public Talratix.Data.Core.WhereParameter XPath
			{
				get
				{
					if(childXPath == null)
					{
						childXPath = TearOff.XPath;
					}
					return childXPath;
				}
			}
			

			/// <summary>
			/// Cached parameters, one per column. They are only cleared when FlushData discards the
			/// whole clause.
			/// </summary>
			private Talratix.Data.Core.WhereParameter childChoiceGroupIsOptional;
			private Talratix.Data.Core.WhereParameter childChoiceGroupId;
			private Talratix.Data.Core.WhereParameter childChoiceOption;
			private Talratix.Data.Core.WhereParameter childDataType;
			private Talratix.Data.Core.WhereParameter childId;
			private Talratix.Data.Core.WhereParameter childIsChoice;
			private Talratix.Data.Core.WhereParameter childIsOptional;
			private Talratix.Data.Core.WhereParameter childIsRepeatable;
			private Talratix.Data.Core.WhereParameter childMessageId;
			private Talratix.Data.Core.WhereParameter childParentId;
			private Talratix.Data.Core.WhereParameter childProblemType;
			private Talratix.Data.Core.WhereParameter childXPath;



			/// <summary>
			/// Unlike the cached properties, every read of a tear-off property creates a new
			/// WhereParameter and registers it on the query. Reading TearOff.Id twice therefore
			/// adds two Id conditions, which lets one column be tested more than once.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter ChoiceGroupIsOptional
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						// The provider is decided by a case-sensitive search for "CONNECT_DATA="
						// in the entity's connection string. A match gives an Oracle parameter,
						// and anything else gives an OleDb one, matching the command family that
						// will run the query.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ChoiceGroupIsOptional, ParametersOracle.ChoiceGroupIsOptional);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ChoiceGroupIsOptional, Parameters.ChoiceGroupIsOptional);
						}
						// Registration is a side effect of the getter: reading the property is
						// what adds the condition.
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter ChoiceGroupId
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ChoiceGroupId, ParametersOracle.ChoiceGroupId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ChoiceGroupId, Parameters.ChoiceGroupId);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter ChoiceOption
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ChoiceOption, ParametersOracle.ChoiceOption);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ChoiceOption, Parameters.ChoiceOption);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter DataType
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.DataType, ParametersOracle.DataType);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.DataType, Parameters.DataType);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				/// <summary>
				/// Id conditions use the same Int32/Integer parameter definitions as the key in the
				/// update and delete commands.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, Parameters.Id);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter IsChoice
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.IsChoice, ParametersOracle.IsChoice);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.IsChoice, Parameters.IsChoice);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter IsOptional
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.IsOptional, ParametersOracle.IsOptional);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.IsOptional, Parameters.IsOptional);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter IsRepeatable
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.IsRepeatable, ParametersOracle.IsRepeatable);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.IsRepeatable, Parameters.IsRepeatable);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter MessageId
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.MessageId, ParametersOracle.MessageId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.MessageId, Parameters.MessageId);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter ParentId
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ParentId, ParametersOracle.ParentId);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ParentId, Parameters.ParentId);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter ProblemType
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ProblemType, ParametersOracle.ProblemType);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ProblemType, Parameters.ProblemType);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter XPath
				{
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))//database is Oracle
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.XPath, ParametersOracle.XPath);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.XPath, Parameters.XPath);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				

				/// <summary>
				/// Back-reference used to reach the owning clause's entity, including its private
				/// entity field, which a nested class may read.
				/// </summary>
				public WhereClause whereClause;
			}

			/// <summary>
			/// Created once per WhereClause by the TearOff property.
			/// </summary>
			private WhereParameterTearOff tearOff;

			/// <summary>
			/// Lazily creates the tear-off bound to this clause. It is shared by all cached column
			/// properties above.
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
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Aggregate builder with the same cache-on-first-read behaviour as WhereClause. Its
		/// parameters carry only the column name, so no provider check is needed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			/// <summary>
			/// Entity whose Query collects the aggregate parameters.
			/// </summary>
			private DataEntity entity;

			public Talratix.Data.Core.AggregateParameter ChoiceGroupIsOptional
			{
				get
				{
					// The first read registers one aggregate on the query, and later reads reuse
					// it.
					if(childChoiceGroupIsOptional == null)
					{
						childChoiceGroupIsOptional = TearOff.ChoiceGroupIsOptional;
					}
					return childChoiceGroupIsOptional;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter ChoiceGroupId
			{
				get
				{
					if(childChoiceGroupId == null)
					{
						childChoiceGroupId = TearOff.ChoiceGroupId;
					}
					return childChoiceGroupId;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter ChoiceOption
			{
				get
				{
					if(childChoiceOption == null)
					{
						childChoiceOption = TearOff.ChoiceOption;
					}
					return childChoiceOption;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter DataType
			{
				get
				{
					if(childDataType == null)
					{
						childDataType = TearOff.DataType;
					}
					return childDataType;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
					if(childId == null)
					{
						childId = TearOff.Id;
					}
					return childId;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter IsChoice
			{
				get
				{
					if(childIsChoice == null)
					{
						childIsChoice = TearOff.IsChoice;
					}
					return childIsChoice;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter IsOptional
			{
				get
				{
					if(childIsOptional == null)
					{
						childIsOptional = TearOff.IsOptional;
					}
					return childIsOptional;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter IsRepeatable
			{
				get
				{
					if(childIsRepeatable == null)
					{
						childIsRepeatable = TearOff.IsRepeatable;
					}
					return childIsRepeatable;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter MessageId
			{
				get
				{
					if(childMessageId == null)
					{
						childMessageId = TearOff.MessageId;
					}
					return childMessageId;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter ParentId
			{
				get
				{
					if(childParentId == null)
					{
						childParentId = TearOff.ParentId;
					}
					return childParentId;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter ProblemType
			{
				get
				{
					if(childProblemType == null)
					{
						childProblemType = TearOff.ProblemType;
					}
					return childProblemType;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter XPath
			{
				get
				{
					if(childXPath == null)
					{
						childXPath = TearOff.XPath;
					}
					return childXPath;
				}
			}
			

			/// <summary>
			/// Per-column cache. It is reset only when FlushData drops the clause.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter childChoiceGroupIsOptional;
			private Talratix.Data.Core.AggregateParameter childChoiceGroupId;
			private Talratix.Data.Core.AggregateParameter childChoiceOption;
			private Talratix.Data.Core.AggregateParameter childDataType;
			private Talratix.Data.Core.AggregateParameter childId;
			private Talratix.Data.Core.AggregateParameter childIsChoice;
			private Talratix.Data.Core.AggregateParameter childIsOptional;
			private Talratix.Data.Core.AggregateParameter childIsRepeatable;
			private Talratix.Data.Core.AggregateParameter childMessageId;
			private Talratix.Data.Core.AggregateParameter childParentId;
			private Talratix.Data.Core.AggregateParameter childProblemType;
			private Talratix.Data.Core.AggregateParameter childXPath;



			/// <summary>
			/// Each read here creates and registers a new AggregateParameter. Reading the same
			/// column again adds another aggregate.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter ChoiceGroupIsOptional
				{
					get
					{
						// Built from the DB column name only. There is no OleDb or Oracle branch,
						// unlike the where tear-off.
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.ChoiceGroupIsOptional);
						// Registration happens inside the getter, so merely reading the property
						// changes the query.
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter ChoiceGroupId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.ChoiceGroupId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter ChoiceOption
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.ChoiceOption);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter DataType
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.DataType);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter IsChoice
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.IsChoice);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter IsOptional
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.IsOptional);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter IsRepeatable
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.IsRepeatable);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter MessageId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.MessageId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter ParentId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.ParentId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter ProblemType
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.ProblemType);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter XPath
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.XPath);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				



				/// <summary>
				/// Owning clause, used to reach its entity's Query.
				/// </summary>
				private AggregateClause aggregateClause;
			}

			private AggregateParameterTearOff tearOff;

			/// <summary>
			/// One tear-off per AggregateClause, created on first use.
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
		}
		#endregion

		#region HavingClause
		/// <summary>
		/// Having builder mirroring AggregateClause: cached per column, with name-only parameters
		/// and registration on first read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			/// <summary>
			/// Entity whose Query receives the having parameters.
			/// </summary>
			private DataEntity entity;

			public Talratix.Data.Core.HavingParameter ChoiceGroupIsOptional
			{
				get
				{
					// The first read registers a having condition, and later reads return the same
					// object.
					if(childChoiceGroupIsOptional == null)
					{
						childChoiceGroupIsOptional = TearOff.ChoiceGroupIsOptional;
					}
					return childChoiceGroupIsOptional;
				}
			}
			
			public Talratix.Data.Core.HavingParameter ChoiceGroupId
			{
				get
				{
					if(childChoiceGroupId == null)
					{
						childChoiceGroupId = TearOff.ChoiceGroupId;
					}
					return childChoiceGroupId;
				}
			}
			
			public Talratix.Data.Core.HavingParameter ChoiceOption
			{
				get
				{
					if(childChoiceOption == null)
					{
						childChoiceOption = TearOff.ChoiceOption;
					}
					return childChoiceOption;
				}
			}
			
			public Talratix.Data.Core.HavingParameter DataType
			{
				get
				{
					if(childDataType == null)
					{
						childDataType = TearOff.DataType;
					}
					return childDataType;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					if(childId == null)
					{
						childId = TearOff.Id;
					}
					return childId;
				}
			}
			
			public Talratix.Data.Core.HavingParameter IsChoice
			{
				get
				{
					if(childIsChoice == null)
					{
						childIsChoice = TearOff.IsChoice;
					}
					return childIsChoice;
				}
			}
			
			public Talratix.Data.Core.HavingParameter IsOptional
			{
				get
				{
					if(childIsOptional == null)
					{
						childIsOptional = TearOff.IsOptional;
					}
					return childIsOptional;
				}
			}
			
			public Talratix.Data.Core.HavingParameter IsRepeatable
			{
				get
				{
					if(childIsRepeatable == null)
					{
						childIsRepeatable = TearOff.IsRepeatable;
					}
					return childIsRepeatable;
				}
			}
			
			public Talratix.Data.Core.HavingParameter MessageId
			{
				get
				{
					if(childMessageId == null)
					{
						childMessageId = TearOff.MessageId;
					}
					return childMessageId;
				}
			}
			
			public Talratix.Data.Core.HavingParameter ParentId
			{
				get
				{
					if(childParentId == null)
					{
						childParentId = TearOff.ParentId;
					}
					return childParentId;
				}
			}
			
			public Talratix.Data.Core.HavingParameter ProblemType
			{
				get
				{
					if(childProblemType == null)
					{
						childProblemType = TearOff.ProblemType;
					}
					return childProblemType;
				}
			}
			
			public Talratix.Data.Core.HavingParameter XPath
			{
				get
				{
					if(childXPath == null)
					{
						childXPath = TearOff.XPath;
					}
					return childXPath;
				}
			}
			

			/// <summary>
			/// Cached having parameters, cleared only by discarding the clause.
			/// </summary>
			private Talratix.Data.Core.HavingParameter childChoiceGroupIsOptional;
			private Talratix.Data.Core.HavingParameter childChoiceGroupId;
			private Talratix.Data.Core.HavingParameter childChoiceOption;
			private Talratix.Data.Core.HavingParameter childDataType;
			private Talratix.Data.Core.HavingParameter childId;
			private Talratix.Data.Core.HavingParameter childIsChoice;
			private Talratix.Data.Core.HavingParameter childIsOptional;
			private Talratix.Data.Core.HavingParameter childIsRepeatable;
			private Talratix.Data.Core.HavingParameter childMessageId;
			private Talratix.Data.Core.HavingParameter childParentId;
			private Talratix.Data.Core.HavingParameter childProblemType;
			private Talratix.Data.Core.HavingParameter childXPath;



			/// <summary>
			/// Each read here creates and registers a new HavingParameter, so repeated reads add
			/// repeated conditions.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter ChoiceGroupIsOptional
				{
					get
					{
						// Only the DB column name is passed, so the same parameter works with
						// either provider.
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ChoiceGroupIsOptional);
						// Adding to the query is a side effect of reading the property.
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter ChoiceGroupId
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ChoiceGroupId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter ChoiceOption
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ChoiceOption);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter DataType
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.DataType);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter IsChoice
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.IsChoice);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter IsOptional
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.IsOptional);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter IsRepeatable
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.IsRepeatable);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter MessageId
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.MessageId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter ParentId
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ParentId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter ProblemType
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ProblemType);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter XPath
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.XPath);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				



				/// <summary>
				/// Owning clause, used to reach its entity's Query.
				/// </summary>
				private HavingClause havingClause;
			}

			private HavingParameterTearOff tearOff;

			/// <summary>
			/// One tear-off per HavingClause, created on first use.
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
		}
		#endregion

		/// <summary>
		/// Property name to DB column name. These strings key the property accessors, the adapter
		/// SourceColumn settings and the clause parameters. GetColumnDBName reads them by
		/// reflection, so the property names must equal those in Parameters.
		/// </summary>
		public class ColumnNames
		{
			public static System.String ChoiceGroupIsOptional
			{
				get { return "NX_CG_IS_OPTIONAL"; }
			}

			public static System.String ChoiceGroupId
			{
				get { return "NX_CHOICE_GROUP_ID"; }
			}

			public static System.String ChoiceOption
			{
				get { return "NX_CHOICE_OPTION"; }
			}

			public static System.String DataType
			{
				get { return "NX_DATA_TYPE"; }
			}

			public static System.String Id
			{
				get { return "NX_ID"; }
			}

			public static System.String IsChoice
			{
				get { return "NX_IS_CHOICE"; }
			}

			public static System.String IsOptional
			{
				get { return "NX_IS_OPTIONAL"; }
			}

			public static System.String IsRepeatable
			{
				get { return "NX_IS_REPEATABLE"; }
			}

			public static System.String MessageId
			{
				get { return "NX_MESSAGE_ID"; }
			}

			public static System.String ParentId
			{
				get { return "NX_PARENT_ID"; }
			}

			public static System.String ProblemType
			{
				get { return "NX_PROBLEM_TYPE"; }
			}

			public static System.String XPath
			{
				get { return "NX_XPATH"; }
			}

		}

		/// <summary>
		/// DB column name to property name, the inverse of ColumnNames. The property names are the
		/// exact DB column names, because GetColumnFriendlyName looks up DataTable column names
		/// here, case-sensitively.
		/// </summary>
		public class ColumnDBNames
		{

			public static System.String NX_CG_IS_OPTIONAL
			{
				get { return "ChoiceGroupIsOptional"; }
			}

			public static System.String NX_CHOICE_GROUP_ID
			{
				get { return "ChoiceGroupId"; }
			}

			public static System.String NX_CHOICE_OPTION
			{
				get { return "ChoiceOption"; }
			}

			public static System.String NX_DATA_TYPE
			{
				get { return "DataType"; }
			}

			public static System.String NX_ID
			{
				get { return "Id"; }
			}

			public static System.String NX_IS_CHOICE
			{
				get { return "IsChoice"; }
			}

			public static System.String NX_IS_OPTIONAL
			{
				get { return "IsOptional"; }
			}

			public static System.String NX_IS_REPEATABLE
			{
				get { return "IsRepeatable"; }
			}

			public static System.String NX_MESSAGE_ID
			{
				get { return "MessageId"; }
			}

			public static System.String NX_PARENT_ID
			{
				get { return "ParentId"; }
			}

			public static System.String NX_PROBLEM_TYPE
			{
				get { return "ProblemType"; }
			}

			public static System.String NX_XPATH
			{
				get { return "XPath"; }
			}

		}

		/// <summary>
		/// OleDb parameter definitions. Every read returns a new object, because an OleDb parameter
		/// can belong to only one command's collection at a time. GetTable reads these by
		/// reflection for type metadata, so their property names also serve as column names.
		/// </summary>
		protected class Parameters  
		{ 
		
			public static System.Data.OleDb.OleDbParameter ChoiceGroupIsOptional
			{
				// Integer maps to DbType Int32 in the metadata that GetTable reports.
				get { return new System.Data.OleDb.OleDbParameter("@NX_CG_IS_OPTIONAL", System.Data.OleDb.OleDbType.Integer); }
			}
	
			public static System.Data.OleDb.OleDbParameter ChoiceGroupId
			{
				get { return new System.Data.OleDb.OleDbParameter("@NX_CHOICE_GROUP_ID", System.Data.OleDb.OleDbType.Integer); }
			}
	
			public static System.Data.OleDb.OleDbParameter ChoiceOption
			{
				// VarWChar with size 30, reported by GetTable as String, size 30.
				get { return new System.Data.OleDb.OleDbParameter("@NX_CHOICE_OPTION", System.Data.OleDb.OleDbType.VarWChar, 30); }
			}
	
			public static System.Data.OleDb.OleDbParameter DataType
			{
				get { return new System.Data.OleDb.OleDbParameter("@NX_DATA_TYPE", System.Data.OleDb.OleDbType.VarWChar, 30); }
			}
	
			public static System.Data.OleDb.OleDbParameter Id
			{
				get { return new System.Data.OleDb.OleDbParameter("@NX_ID", System.Data.OleDb.OleDbType.Integer); }
			}
	
			public static System.Data.OleDb.OleDbParameter IsChoice
			{
				get { return new System.Data.OleDb.OleDbParameter("@NX_IS_CHOICE", System.Data.OleDb.OleDbType.Integer); }
			}
	
			public static System.Data.OleDb.OleDbParameter IsOptional
			{
				get { return new System.Data.OleDb.OleDbParameter("@NX_IS_OPTIONAL", System.Data.OleDb.OleDbType.Integer); }
			}
	
			public static System.Data.OleDb.OleDbParameter IsRepeatable
			{
				get { return new System.Data.OleDb.OleDbParameter("@NX_IS_REPEATABLE", System.Data.OleDb.OleDbType.Integer); }
			}
	
			public static System.Data.OleDb.OleDbParameter MessageId
			{
				get { return new System.Data.OleDb.OleDbParameter("@NX_MESSAGE_ID", System.Data.OleDb.OleDbType.Integer); }
			}
	
			public static System.Data.OleDb.OleDbParameter ParentId
			{
				get { return new System.Data.OleDb.OleDbParameter("@NX_PARENT_ID", System.Data.OleDb.OleDbType.Integer); }
			}
	
			public static System.Data.OleDb.OleDbParameter ProblemType
			{
				get { return new System.Data.OleDb.OleDbParameter("@NX_PROBLEM_TYPE", System.Data.OleDb.OleDbType.Integer); }
			}
	
			public static System.Data.OleDb.OleDbParameter XPath
			{
				// XPath accepts up to 248 characters, the largest string size defined here.
				get { return new System.Data.OleDb.OleDbParameter("@NX_XPATH", System.Data.OleDb.OleDbType.VarWChar, 248); }
			}
			
		}

		/// <summary>
		/// Oracle counterparts of Parameters with the same names and sizes, using Int32 and
		/// NVarchar2. Each read returns a new parameter, and the commands bind them by position,
		/// not by the "@" names.
		/// </summary>
		protected class ParametersOracle  
		{ 
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter ChoiceGroupIsOptional
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_CG_IS_OPTIONAL", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter ChoiceGroupId
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_CHOICE_GROUP_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter ChoiceOption
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_CHOICE_OPTION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter DataType
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_DATA_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter IsChoice
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_IS_CHOICE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter IsOptional
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_IS_OPTIONAL", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter IsRepeatable
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_IS_REPEATABLE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter MessageId
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_MESSAGE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter ParentId
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_PARENT_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter ProblemType
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_PROBLEM_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
	
			public static Oracle.ManagedDataAccess.Client.OracleParameter XPath
			{
				// Same 248-character limit as the OleDb XPath definition, so both providers take
				// the same values.
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@NX_XPATH", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 248); }
			}
			
		}

		/// <summary>
		/// GetCodeColumn reads a static property here named after a column and expects a
		/// Dictionary&lt;string,string&gt; of code to text. With no properties declared, every
		/// column gets an empty map.
		/// </summary>
		public class _NcipXpathsCodes
		{
		}
		#endregion

		#region _NcipXpathsCodeValues
		/// <summary>
		/// Created through reflection by GetCodeColumnData, using the four-string constructor. An
		/// instance property named after a column is expected to return a
		/// Dictionary&lt;object,object&gt; of selectable values.
		/// </summary>
		public class _NcipXpathsCodeValues : DataEntityCodes
		{
			private string connectStringCAT = string.Empty;

			/// <summary>
			/// The parameterless form leaves the base connection-string properties as the base
			/// class sets them.
			/// </summary>
			public _NcipXpathsCodeValues()
			{
				this.connectStringCAT = string.Empty;
			}

			/// <summary>
			/// This signature must stay four strings in the order CAT, LIB, LOCAL, STATS, matching
			/// the Type array that GetCodeColumnData passes to GetConstructor.
			/// </summary>
			public _NcipXpathsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.connectStringCAT = string.Empty;
				// The connection strings are stored on the base class, which is where code lookups
				// would read them from.
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
	#endregion
}
