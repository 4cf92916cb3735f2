/*
 * Maps the CAT_TAG table to a typed entity built on DataEntity, exposing its nine columns as
 * nullable properties that read and write through the base class, keyed by database column name.
 * Nested classes supply the per-column pieces: ColumnNames and ColumnDBNames translate between
 * property names and column names, Parameters and ParametersOracle build typed OLE DB and Oracle
 * parameters, and WhereClause, AggregateClause and HavingClause register column parameters with
 * the entity's Query. Insert, update and delete commands are built for both providers with
 * positional placeholders, so the order of the added parameters must match the SQL. Reflection
 * over the nested classes drives schema export and code lookup: _CatalogueTagCodes holds lookup
 * settings and _CatalogueTagCodeValues loads code-to-description pairs from the database.
 * SetCodeColumns renames the loaded DataTable columns to friendly names and appends description
 * columns filled from those lookups.
 */
namespace Talratix.Data
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Collections.Generic;
	
	using Talratix.Data;
	using Talratix.Data.Core;
	using System.Text;
	using System.Reflection;
	using Oracle.ManagedDataAccess.Client;	

	/// <summary>
	/// Encapsulates the 'CAT_TAG' table
	/// </summary>

	public abstract class _CatalogueTag : DataEntity
	{
        /// <summary>
        /// Configures the base entity for CAT_TAG: the table name, that it is a table rather than a
        /// view, the database it belongs to, and that code lookups are enabled, which
        /// GetCodeColumn, GetCodeColumnData and SetCodeColumns all check.
        /// </summary>
        public _CatalogueTag()
        {
            this.Table = "CAT_TAG";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.CAT;
            this.CodeColumns = true;
            // TAG_UNIQUE_NO is also the only column in the WHERE clause of the generated update
            // and delete commands, so this setting and those commands must name the same key.
            this.UniqueIdColumn = "TAG_UNIQUE_NO";
            this.SystabTable = "AU_SYSTAB";
            this.SystabColumn = "AUTH_NO";
        }	

        #region Locals

        /// <summary>
        /// Each is created on first access by the Where, Aggregate or Having property and cleared
        /// by FlushData, so all callers share one clause object until the next flush.
        /// </summary>
        private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

        #endregion

        #region Public Properties

        /// <summary>
		/// Maps to the 'TAG_DATETIME' column
		/// </summary>
		public System.DateTime? Date
		{
			// Values are stored and read by the database column name from ColumnNames (here
			// TAG_DATETIME), not by the property name; the nullable type lets null be read and
			// written.
			get
			{
				return base.GetDateTime(_CatalogueTag.ColumnNames.Date);
			}
			
			set
			{
				base.SetDateTime(_CatalogueTag.ColumnNames.Date, value);
			}
		}
		
		/// <summary>
		/// Maps to the 'TAG_IND1' column
		/// </summary>
		public System.String Indicator1
		{
			get
			{
				return base.GetString(_CatalogueTag.ColumnNames.Indicator1);
			}
			
			set
			{
				base.SetString(_CatalogueTag.ColumnNames.Indicator1, value);
			}
		}
		
		/// <summary>
		/// Maps to the 'TAG_IND2' column
		/// </summary>
		public System.String Indicator2
		{
			get
			{
				return base.GetString(_CatalogueTag.ColumnNames.Indicator2);
			}
			
			set
			{
				base.SetString(_CatalogueTag.ColumnNames.Indicator2, value);
			}
		}
		
		/// <summary>
		/// Maps to the 'TAG_LIB_GROUP' column
		/// </summary>
		public System.String LibraryGroupCode
		{
			get
			{
				return base.GetString(_CatalogueTag.ColumnNames.LibraryGroupCode);
			}
			
			set
			{
				base.SetString(_CatalogueTag.ColumnNames.LibraryGroupCode, value);
			}
		}
		
		/// <summary>
		/// Maps to the 'TAG_MARC' column
		/// </summary>
		public System.String Marc
		{
			get
			{
				return base.GetString(_CatalogueTag.ColumnNames.Marc);
			}
			
			set
			{
				base.SetString(_CatalogueTag.ColumnNames.Marc, value);
			}
		}
		
		/// <summary>
		/// Maps to the 'TAG_NO' column
		/// </summary>
		public System.Int32? TagNumber
		{
			get
			{
				// TAG_NO is also a code column: its descriptions come from the TagNumber lookup
				// settings in _CatalogueTagCodes.
				return base.GetInt(_CatalogueTag.ColumnNames.TagNumber);
			}
			
			set
			{
				base.SetInt(_CatalogueTag.ColumnNames.TagNumber, value);
			}
		}
		
		/// <summary>
		/// Maps to the 'TAG_OPER' column
		/// </summary>
		public System.String User
		{
			get
			{
				return base.GetString(_CatalogueTag.ColumnNames.User);
			}
			
			set
			{
				base.SetString(_CatalogueTag.ColumnNames.User, value);
			}
		}
		
		/// <summary>
		/// Maps to the 'TAG_SECURITY' column
		/// </summary>
		public System.Decimal? SecurityLevel
		{
			get
			{
				// Both parameter builders declare precision 2 and scale 0 for TAG_SECURITY, a
				// whole number of at most two digits.
				return base.GetDecimal(_CatalogueTag.ColumnNames.SecurityLevel);
			}
			
			set
			{
				base.SetDecimal(_CatalogueTag.ColumnNames.SecurityLevel, value);
			}
		}
		
		/// <summary>
		/// Maps to the 'TAG_UNIQUE_NO' column
		/// </summary>
		public System.Int32? Id
		{
			get
			{
				// The insert commands send this key from the row like any other column, so its
				// value comes from the entity rather than being generated by these commands.
				return base.GetInt(_CatalogueTag.ColumnNames.Id);
			}
			
			set
			{
				base.SetInt(_CatalogueTag.ColumnNames.Id, value);
			}
		}

		/// <summary>
		/// Where clause for method calls
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// Created once per entity and reused, so every condition added through it goes to
				// the same Query until FlushData discards it.
				if (this.whereClause == null)
				{
					this.whereClause = new WhereClause(this);
				}
				return this.whereClause;
			}
		}

		/// <summary>
		/// Aggregate clause for method calls
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				// Same lazy creation as Where; the clause holds a reference to this entity to
				// reach its Query.
				if (aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				return aggregateClause;
			}
		}
		
		/// <summary>
		/// HAVING clause for method calls
		/// </summary>
		public HavingClause Having
		{
			get
			{
				// Same lazy creation as Where and Aggregate, for HAVING parameters.
				if ((this.havingClause == null))
				{
					this.havingClause = new HavingClause(this);
				}
				return this.havingClause;
			}
		}		

		#endregion

		#region public Functions
		
		/// <summary>
		/// Flush the Entity Property Values.
		/// </summary>
		public override void FlushData()
		{
				// Clearing the clauses makes the next access to Where, Aggregate or Having build
				// new ones, so parameters cached inside the old clauses are not handed out again
				// after a flush.
				this.whereClause = null;
				this.aggregateClause = null;
				this.havingClause = null;
			
			base.FlushData();
		}

		/// <summary>
		/// Returns the friendly name of the column that is used for display in the table.
		/// </summary>
		/// <param name="colName">DB database table column name.</param>
		/// <returns>Friendly table column name</returns>
		public string GetColumnFriendlyName(string colName)
		{
			// Reads the static property of ColumnDBNames named after the database column, so
			// "TAG_MARC" gives "Marc"; the match is case-sensitive, and an unknown name such as
			// "TAG_X" gives an empty string rather than an error.
			PropertyInfo pi = typeof(_CatalogueTag.ColumnDBNames).GetProperty(colName);
			if (pi == null) return string.Empty;
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Returns the database name of the column that is used fro DB fucntions.
		/// </summary>
		/// <param name="colName">Friendly table column name.</param>
		/// <returns>DB database table column name</returns>
		public string GetColumnDBName(string colName)
		{
			// Reverse of GetColumnFriendlyName over ColumnNames: "Marc" gives "TAG_MARC", and an
			// unknown friendly name gives an empty string.
			PropertyInfo pi = typeof(_CatalogueTag.ColumnNames).GetProperty(colName);
			if (pi == null) return string.Empty;
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Returns a dictionary of columns that should have code column values.
		/// </summary>
		/// <param name="colName">friendly naem of the column</param>
		/// <returns>Dictionary of codes</returns>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts empty so callers can test Count without a null check; it is replaced only
			// when code columns are on and _CatalogueTagCodes has a property named exactly
			// colName, which holds for LibraryGroupCode and TagNumber.
			Dictionary<string, string> d = new Dictionary<string, string>();

			if (this.CodeColumns == true)
			{
				PropertyInfo pi = typeof(_CatalogueTag._CatalogueTagCodes).GetProperty(colName);
				if (pi != null)
				{
					// The property getter builds a new dictionary each time, so the caller may
					// change the result without affecting later calls.
					d = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}

			return d;
		}

		/// <summary>
		/// Return the schema of table within a Table class object.
		/// </summary>
		/// <returns></returns>
		public Table GetTable()
		{
			// One schema column per property of Parameters, in the order reflection returns them;
			// the property name is the friendly name and GetColumnDBName supplies the database
			// name.
			List<Column> list = new List<Column>();
			PropertyInfo[] pis = typeof(_CatalogueTag.Parameters).GetProperties();

			if (pis.Length > 0)
			{
				for (int i = 0; i < pis.Length; i++)
				{
					string name = pis[i].Name;
					string dbName = this.GetColumnDBName(name);

					// Each property read builds a new parameter, so this one is only inspected.
					// Its DbType follows from the OleDbType, so Marc (VarWChar, size 250) is
					// reported as "String" with size 250, and SecurityLevel as "Decimal" with
					// precision 2 and scale 0.
					OleDbParameter par = (OleDbParameter)pis[i].GetValue(null, null); ;
					string type = par.DbType.ToString();
					int size = par.Size;
					int precision = par.Precision;
					int scale = par.Scale;
					Dictionary<string, string> codeColumns = this.GetCodeColumn(name);


					// This variant leaves code values empty and makes no database calls;
					// GetTableAndCodeValues is the one that loads them.
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					Column col = new Column(dbName, name, type, size, precision, scale, codeColumns, codeValues);

					list.Add(col);
				}
			}
			// Describes the table by its friendly name, the CAT_TAG table name and the text of
			// TalratixDatabase.CAT.
			Table tbl = new Table("CatalogueTag", "CAT_TAG", TalratixDatabase.CAT.ToString(), true, list);

			return tbl;
		}

		/// <summary>
		/// Return the schema of table within a Table class object.
		/// </summary>
		/// <returns></returns>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Same walk as GetTable, but each column also gets its loaded code values, so the four
			// connection strings are needed and the database is queried once for each column with
			// lookup settings.
			List<Column> list = new List<Column>();
			PropertyInfo[] pis = typeof(_CatalogueTag.Parameters).GetProperties();

			if (pis.Length > 0)
			{
				for (int i = 0; i < pis.Length; i++)
				{
					string name = pis[i].Name;
					string dbName = this.GetColumnDBName(name);

					OleDbParameter par = (OleDbParameter)pis[i].GetValue(null, null); ;
					string type = par.DbType.ToString();
					int size = par.Size;
					int precision = par.Precision;
					int scale = par.Scale;
					Dictionary<string, string> codeColumns = this.GetCodeColumn(name);
					// Columns without lookup settings get an empty dictionary from GetCodeColumn,
					// which makes GetCodeColumnData return an empty CodeValues without a database
					// call.
					Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(name, codeColumns, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(dbName, name, type, size, precision, scale, codeColumns, codeValues);

					list.Add(col);
				}
			}
			Table tbl = new Table("CatalogueTag", "CAT_TAG", TalratixDatabase.CAT.ToString(), true, list);

			return tbl;
		}

		/// <summary>
		/// Return the code values for a given code column.
		/// </summary>
		/// <param name="colName">Friendly code column name</param>
		/// <param name="codes">Dictionary of codes from the GetCodeColumn or equivalent function</param>
		/// <returns>Dictionary of the code values for a friendly name. Code, Description.</returns>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Returns an empty CodeValues when code columns are off or codes is empty; codes must
			// not be null, because its Count is read in that test.
			Talratix.Data.Core.CodeValues cd = new CodeValues();

			if (this.CodeColumns == true && codes.Count > 0)
			{
                System.Type t = typeof(_CatalogueTag);
				// The code-value class is found by name and built with its four-string
				// constructor. A new instance is made on every call, so its cached lookups last
				// only for this call.
				System.Type o = t.GetNestedType("_CatalogueTagCodeValues");
				Object[] paramList = new Object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				System.Type[] paramTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				Object ob = o.GetConstructor(paramTypes).Invoke(paramList);
				// Looked up by the same colName used on _CatalogueTagCodes, so every property
				// there needs a property of the same name here; the getter loads the pairs from
				// the database on first read.
				PropertyInfo pi = typeof(_CatalogueTag._CatalogueTagCodeValues).GetProperty(colName);
				Dictionary<object, object> d = (Dictionary<object, object>)pi.GetValue(ob, null);
				// An empty lookup is left out, so the caller gets an empty CodeValues in that case
				// too.
				if (d.Count > 0)
				{
					cd.Add(colName, d);
				}
			}
			return cd;
		}

		/// <summary>
		/// Set the correct friendly names for the table columns.
		/// and add code columns if required.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// Returns the DataTable's row count after renaming columns and, when asked, adding
			// description columns; no rows are added or removed here.
			string friendlyName = string.Empty;

			//Set the frendly column names.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Columns loaded under database names, such as TAG_NO, become friendly names, such
				// as TagNumber; columns with no ColumnDBNames entry keep their names. This must
				// run before the code step, which matches DataTable columns by friendly name.
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
			//Set the code columns.
			if (this.CodeColumns == true)
			{
				if (addCodes == true)
				{
					// When no schema is passed in, one is built here with live code values, which
					// costs one database lookup per code column.
					if (seletedTable == null || seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					// One CodeValues per added description column, keyed by the new column's name,
					// for the fill loop below to find.
					List<CodeValues> list = new List<CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool addCol = false;
						// A column qualifies only if its lookup has entries and the loaded
						// DataTable has a column with its friendly name, so a result without
						// TAG_NO gets no TagNumberDesc.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							addCol = false;
							// A description column is added only if at least one code differs from
							// its description; a lookup whose pairs are all like "A" to "A" would
							// only repeat the code, so no column is added for it.
							foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
							{
								if (!code.Key.Equals(code.Value))
								{
									addCol = true;
									break;
								}
							}
							if (addCol == true)
							{
								// The new column is named by appending "Desc", so TagNumber gets
								// TagNumberDesc; the fill loop relies on that suffix to find the
								// source column.
								DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc);
								CodeValues cd = new CodeValues();
								cd.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								list.Add(cd);
							}
						}
					}

					if (list.Count > 0)
					{
						string name = string.Empty;
						string dbCode = string.Empty;
						// Visits every row and every column ending in "Desc"; such a column is
						// filled only if it matches, ignoring case, one of the description columns
						// added above, so other columns with that ending are left alone.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for (int c = 0; c < this.DataTable.Columns.Count; c++)
							{
								string colDesc = this.DataTable.Columns[c].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues vals = list.Find(delegate(CodeValues cd) { return cd.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									{
										if (vals != null && vals != null)
										{
											// Drops the four-character "Desc" suffix to get the
											// code column, so TagNumberDesc becomes TagNumber.
											name = colDesc.Remove(colDesc.Length - 4);
											// If the code is missing from the lookup, the
											// description falls back to the raw code
											// value, so the row is never left blank because of a
											// failed lookup.
											try
											{
												// The code is turned into a string to match the
												// lookup keys: a TagNumber of 100 becomes "100", and
												// the description column gets the entry stored under
												// "100".
												dbCode = Convert.ToString(row[name]);
												row[colDesc] = vals.Codes[dbCode];
											}
											catch (Exception ex)
											{
												row[colDesc] = row[name];
											}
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

        #endregion

        #region DBCommands

        // Insert command
        protected override OleDbCommand CreateInsertCommand()
        {

            // Inserts all nine columns. OLE DB binds the '?' placeholders by position, so the
            // Parameters.Add calls below must follow the column list exactly.
            OleDbCommand cmd = new OleDbCommand();
            

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(TAG_DATETIME, TAG_IND1, TAG_IND2, TAG_LIB_GROUP, TAG_MARC, TAG_NO, TAG_OPER, TAG_SECURITY, TAG_UNIQUE_NO)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");

            cmd.CommandText = sb.ToString();
            OleDbParameter param = null;
            
            // Each parameter takes its value from the row column named in SourceColumn at its
            // Current version, so the command can run once per added row.
            param = cmd.Parameters.Add(_CatalogueTag.Parameters.Date);
            param.SourceColumn = _CatalogueTag.ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueTag.Parameters.Indicator1);
            param.SourceColumn = _CatalogueTag.ColumnNames.Indicator1;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueTag.Parameters.Indicator2);
            param.SourceColumn = _CatalogueTag.ColumnNames.Indicator2;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueTag.Parameters.LibraryGroupCode);
            param.SourceColumn = _CatalogueTag.ColumnNames.LibraryGroupCode;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueTag.Parameters.Marc);
            param.SourceColumn = _CatalogueTag.ColumnNames.Marc;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueTag.Parameters.TagNumber);
            param.SourceColumn = _CatalogueTag.ColumnNames.TagNumber;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueTag.Parameters.User);
            param.SourceColumn = _CatalogueTag.ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueTag.Parameters.SecurityLevel);
            param.SourceColumn = _CatalogueTag.ColumnNames.SecurityLevel;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueTag.Parameters.Id);
            param.SourceColumn = _CatalogueTag.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
		}	
		
		// Update Command
		protected override OleDbCommand CreateUpdateCommand()
		{
			// Sets every column, including TAG_UNIQUE_NO itself, and finds the row by key in the
			// WHERE clause; the ten '?' placeholders are filled in the order the parameters are
			// added.
			OleDbCommand cmd = new OleDbCommand();
			
			 
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("TAG_DATETIME = ?,");
			sb.AppendLine("TAG_IND1 = ?,");
			sb.AppendLine("TAG_IND2 = ?,");
			sb.AppendLine("TAG_LIB_GROUP = ?,");
			sb.AppendLine("TAG_MARC = ?,");
			sb.AppendLine("TAG_NO = ?,");
			sb.AppendLine("TAG_OPER = ?,");
			sb.AppendLine("TAG_SECURITY = ?,");
			sb.AppendLine("TAG_UNIQUE_NO = ?");
			sb.AppendLine("Where");
			sb.AppendLine("TAG_UNIQUE_NO = ?");

			cmd.CommandText = sb.ToString();
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(_CatalogueTag.Parameters.Date);
			param.SourceColumn = _CatalogueTag.ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueTag.Parameters.Indicator1);
			param.SourceColumn = _CatalogueTag.ColumnNames.Indicator1;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueTag.Parameters.Indicator2);
			param.SourceColumn = _CatalogueTag.ColumnNames.Indicator2;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueTag.Parameters.LibraryGroupCode);
			param.SourceColumn = _CatalogueTag.ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueTag.Parameters.Marc);
			param.SourceColumn = _CatalogueTag.ColumnNames.Marc;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueTag.Parameters.TagNumber);
			param.SourceColumn = _CatalogueTag.ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueTag.Parameters.User);
			param.SourceColumn = _CatalogueTag.ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueTag.Parameters.SecurityLevel);
			param.SourceColumn = _CatalogueTag.ColumnNames.SecurityLevel;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueTag.Parameters.Id);
			param.SourceColumn = _CatalogueTag.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			// The key is added again, bound to the Original row version for the WHERE clause,
			// while the ninth parameter carries the Current version for the SET list. A row whose
			// Id was edited from 5 to 7 is found as 5 and written as 7. Each read of Parameters.Id
			// returns a new object, so the two entries are separate and hold different versions.
			param = cmd.Parameters.Add(_CatalogueTag.Parameters.Id);
			param.SourceColumn = _CatalogueTag.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
						
			return cmd;
		}	
		
		// Delete Command
		protected override OleDbCommand CreateDeleteCommand()
		{
			// Deletes by key alone, using the Original version of TAG_UNIQUE_NO so the row is
			// still found if its Id was edited before deletion.
			OleDbCommand cmd = new OleDbCommand();

			 
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("TAG_UNIQUE_NO = ?");

			cmd.CommandText = sb.ToString();
			
			OleDbParameter param = null;

			param = cmd.Parameters.Add(_CatalogueTag.Parameters.Id);
			param.SourceColumn = _CatalogueTag.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
						
			return cmd;
		}
		
		//**Oracle
		
		// Insert command
		protected override OracleCommand CreateInsertCommandO()
		{

			// Oracle form of the insert, with placeholders :1 to :9. The parameter names start
			// with "@" and do not match the placeholders, and OracleCommand binds by position
			// unless BindByName is set, so the Add order must follow the column list.
			OracleCommand cmd = new OracleCommand();
			
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(TAG_DATETIME, TAG_IND1, TAG_IND2, TAG_LIB_GROUP, TAG_MARC, TAG_NO, TAG_OPER, TAG_SECURITY, TAG_UNIQUE_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");

			cmd.CommandText = sb.ToString();
			// The array only holds references for setting source properties; the command's own
			// Parameters collection is what gets sent.
			OracleParameter[] p = new OracleParameter[9];
			
			p[0] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Date);
			p[0].SourceColumn = _CatalogueTag.ColumnNames.Date;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Indicator1);
			p[1].SourceColumn = _CatalogueTag.ColumnNames.Indicator1;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Indicator2);
			p[2].SourceColumn = _CatalogueTag.ColumnNames.Indicator2;
			p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.LibraryGroupCode);
			p[3].SourceColumn = _CatalogueTag.ColumnNames.LibraryGroupCode;
			p[3].SourceVersion = DataRowVersion.Current;

			p[4] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Marc);
			p[4].SourceColumn = _CatalogueTag.ColumnNames.Marc;
			p[4].SourceVersion = DataRowVersion.Current;

			p[5] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.TagNumber);
			p[5].SourceColumn = _CatalogueTag.ColumnNames.TagNumber;
			p[5].SourceVersion = DataRowVersion.Current;

			p[6] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.User);
			p[6].SourceColumn = _CatalogueTag.ColumnNames.User;
			p[6].SourceVersion = DataRowVersion.Current;

			p[7] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.SecurityLevel);
			p[7].SourceColumn = _CatalogueTag.ColumnNames.SecurityLevel;
			p[7].SourceVersion = DataRowVersion.Current;

			p[8] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Id);
			p[8].SourceColumn = _CatalogueTag.ColumnNames.Id;
			p[8].SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
		
		// Update Command
		protected override OracleCommand CreateUpdateCommandO()
		{
			// Placeholders :1 to :9 set every column and :10 is the key in the WHERE clause,
			// filled in the order added below.
			OracleCommand cmd = new OracleCommand();

			 
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("TAG_DATETIME = :1,");
			sb.AppendLine("TAG_IND1 = :2,");
			sb.AppendLine("TAG_IND2 = :3,");
			sb.AppendLine("TAG_LIB_GROUP = :4,");
			sb.AppendLine("TAG_MARC = :5,");
			sb.AppendLine("TAG_NO = :6,");
			sb.AppendLine("TAG_OPER = :7,");
			sb.AppendLine("TAG_SECURITY = :8,");
			sb.AppendLine("TAG_UNIQUE_NO = :9");
			sb.AppendLine("Where");
			sb.AppendLine("TAG_UNIQUE_NO = :10");

			cmd.CommandText = sb.ToString();
			OracleParameter[] p = new OracleParameter[10];
			
			p[0] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Date);
			p[0].SourceColumn = _CatalogueTag.ColumnNames.Date;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Indicator1);
			p[1].SourceColumn = _CatalogueTag.ColumnNames.Indicator1;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Indicator2);
			p[2].SourceColumn = _CatalogueTag.ColumnNames.Indicator2;
			p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.LibraryGroupCode);
			p[3].SourceColumn = _CatalogueTag.ColumnNames.LibraryGroupCode;
			p[3].SourceVersion = DataRowVersion.Current;

			p[4] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Marc);
			p[4].SourceColumn = _CatalogueTag.ColumnNames.Marc;
			p[4].SourceVersion = DataRowVersion.Current;

			p[5] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.TagNumber);
			p[5].SourceColumn = _CatalogueTag.ColumnNames.TagNumber;
			p[5].SourceVersion = DataRowVersion.Current;

			p[6] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.User);
			p[6].SourceColumn = _CatalogueTag.ColumnNames.User;
			p[6].SourceVersion = DataRowVersion.Current;

			p[7] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.SecurityLevel);
			p[7].SourceColumn = _CatalogueTag.ColumnNames.SecurityLevel;
			p[7].SourceVersion = DataRowVersion.Current;

			p[8] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Id);
			p[8].SourceColumn = _CatalogueTag.ColumnNames.Id;
			p[8].SourceVersion = DataRowVersion.Current;

			// As in the OLE DB update, the tenth parameter uses the Original key so an edited Id
			// still finds its row.
			p[9] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Id);
			p[9].SourceColumn = _CatalogueTag.ColumnNames.Id;
			p[9].SourceVersion = DataRowVersion.Original;
						
			return cmd;
		}	
		
		// Delete Command
		protected override OracleCommand CreateDeleteCommandO()
		{
			// A single placeholder, :1, bound to the Original key value.
			OracleCommand cmd = new OracleCommand();

			 
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("TAG_UNIQUE_NO = :1");

			cmd.CommandText = sb.ToString();
			
			OracleParameter[] p = new OracleParameter[1];

			p[0] = cmd.Parameters.Add(_CatalogueTag.ParametersOracle.Id);
			p[0].SourceColumn = _CatalogueTag.ColumnNames.Id;
			p[0].SourceVersion = DataRowVersion.Original;
						
			return cmd;
		}

        #endregion

        #region Private Classes

        #region WhereClause
/// <summary>
/// Holds one WhereParameter per column, created on first read through the tear-off and registered
/// with the entity's Query; later reads of the same column return that same parameter.
/// </summary>
public class WhereClause
	{
		#region Constructors
	
		public WhereClause(DataEntity entity)
		{
			this.entity = entity;
		}
		#endregion		
		
		#region WhereParameter TearOff's
		
		/// <summary>
		/// Unlike the clause's own properties, every read of a tear-off property creates and
		/// registers a new parameter, so reading one twice adds two conditions; WhereClause reads
		/// each column once and keeps the result.
		/// </summary>
		public class WhereParameterTearOff
		{
			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}
		
			#region Parameter TearOff Properties
			
					
			public WhereParameter Date
			{
				get
				{
					WhereParameter p;
					// The parameter set is chosen on each read from the entity's connection
					// string: when it contains "CONNECT_DATA=", the Oracle parameter is used,
					// otherwise the OLE DB one. ConnectionString must be set before any where
					// parameter is read, as Contains is called on it.
					if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Date, _CatalogueTag.ParametersOracle.Date);
					}
					else
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Date, _CatalogueTag.Parameters.Date);
					}
					// Registering inside the getter means that merely reading the property adds a
					// parameter to the Query.
					this.whereClause.entity.Query.AddWhereParameter(p);
					return p;
				}
			}
			
			public WhereParameter Indicator1
			{
				get
				{
					WhereParameter p;
					if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Indicator1, _CatalogueTag.ParametersOracle.Indicator1);
					}
					else
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Indicator1, _CatalogueTag.Parameters.Indicator1);
					}
					this.whereClause.entity.Query.AddWhereParameter(p);
					return p;
				}
			}
			
			public WhereParameter Indicator2
			{
				get
				{
					WhereParameter p;
					if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Indicator2, _CatalogueTag.ParametersOracle.Indicator2);
					}
					else
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Indicator2, _CatalogueTag.Parameters.Indicator2);
					}
					this.whereClause.entity.Query.AddWhereParameter(p);
					return p;
				}
			}
			
			public WhereParameter LibraryGroupCode
			{
				get
				{
					WhereParameter p;
					if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.LibraryGroupCode, _CatalogueTag.ParametersOracle.LibraryGroupCode);
					}
					else
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.LibraryGroupCode, _CatalogueTag.Parameters.LibraryGroupCode);
					}
					this.whereClause.entity.Query.AddWhereParameter(p);
					return p;
				}
			}
			
			public WhereParameter Marc
			{
				get
				{
					WhereParameter p;
					if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Marc, _CatalogueTag.ParametersOracle.Marc);
					}
					else
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Marc, _CatalogueTag.Parameters.Marc);
					}
					this.whereClause.entity.Query.AddWhereParameter(p);
					return p;
				}
			}
			
			public WhereParameter TagNumber
			{
				get
				{
					WhereParameter p;
					if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.TagNumber, _CatalogueTag.ParametersOracle.TagNumber);
					}
					else
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.TagNumber, _CatalogueTag.Parameters.TagNumber);
					}
					this.whereClause.entity.Query.AddWhereParameter(p);
					return p;
				}
			}
			
			public WhereParameter User
			{
				get
				{
					WhereParameter p;
					if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.User, _CatalogueTag.ParametersOracle.User);
					}
					else
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.User, _CatalogueTag.Parameters.User);
					}
					this.whereClause.entity.Query.AddWhereParameter(p);
					return p;
				}
			}
			
			public WhereParameter SecurityLevel
			{
				get
				{
					WhereParameter p;
					if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.SecurityLevel, _CatalogueTag.ParametersOracle.SecurityLevel);
					}
					else
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.SecurityLevel, _CatalogueTag.Parameters.SecurityLevel);
					}
					this.whereClause.entity.Query.AddWhereParameter(p);
					return p;
				}
			}
			
			public WhereParameter Id
			{
				get
				{
					WhereParameter p;
					if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Id, _CatalogueTag.ParametersOracle.Id);
					}
					else
					{
						p = new WhereParameter(_CatalogueTag.ColumnNames.Id, _CatalogueTag.Parameters.Id);
					}
					this.whereClause.entity.Query.AddWhereParameter(p);
					return p;
				}
			}			
			
			#endregion
			
			/// <summary>
			/// Reference back to the owning clause, used to reach its entity, connection string and
			/// Query.
			/// </summary>
			public _CatalogueTag.WhereClause whereClause;
		}
		#endregion	
	  
		#region WhereParameter Properties
		
			
		public WhereParameter Date
		{
			get
			{
				// Caches the first parameter for this column, so reading Where.Date twice gives
				// one object registered once; the cache lasts until FlushData drops this
				// WhereClause.
				if(this.date == null)
					this.date = TearOff.Date;
				
				return this.date;
			}
		}
		
		public WhereParameter Indicator1
		{
			get
			{
				if(this.indicator1 == null)
					this.indicator1 = TearOff.Indicator1;
				
				return this.indicator1;
			}
		}
		
		public WhereParameter Indicator2
		{
			get
			{
				if(this.indicator2 == null)
					this.indicator2 = TearOff.Indicator2;
				
				return this.indicator2;
			}
		}
		
		public WhereParameter LibraryGroupCode
		{
			get
			{
				if(this.libraryGroupCode == null)
					this.libraryGroupCode = TearOff.LibraryGroupCode;
				
				return this.libraryGroupCode;
			}
		}
		
		public WhereParameter Marc
		{
			get
			{
				if(this.marc == null)
					this.marc = TearOff.Marc;
				
				return this.marc;
			}
		}
		
		public WhereParameter TagNumber
		{
			get
			{
				if(this.tagNumber == null)
					this.tagNumber = TearOff.TagNumber;
				
				return this.tagNumber;
			}
		}
		
		public WhereParameter User
		{
			get
			{
				if(this.user == null)
					this.user = TearOff.User;
				
				return this.user;
			}
		}
		
		public WhereParameter SecurityLevel
		{
			get
			{
				if(this.securityLevel == null)
					this.securityLevel = TearOff.SecurityLevel;
				
				return this.securityLevel;
			}
		}
		
		public WhereParameter Id
		{
			get
			{
				if(this.id == null)
					this.id = TearOff.Id;
				
				return this.id;
			}
		}			
		
		#endregion
		
		#region Where Clause Properties
		
		/// <summary>
		/// Created on first use and shared by all column properties of this clause.
		/// </summary>
		public WhereClause.WhereParameterTearOff TearOff
		{
			get
			{
				if(tearOff == null)
				{
					tearOff = new WhereClause.WhereParameterTearOff(this);
				}
				
				return tearOff;
			}
		}
		#endregion	
	
		#region Private Variables
		
		/// <summary>
		/// The entity whose Query receives the parameters and whose ConnectionString picks the
		/// provider.
		/// </summary>
		private DataEntity entity;
		private WhereClause.WhereParameterTearOff tearOff;
		
		private WhereParameter date;
		private WhereParameter indicator1;
		private WhereParameter indicator2;
		private WhereParameter libraryGroupCode;
		private WhereParameter marc;
		private WhereParameter tagNumber;
		private WhereParameter user;
		private WhereParameter securityLevel;
		private WhereParameter id;	
		#endregion
	}
	#endregion

	#region AggregateClause
	/// <summary>
	/// Same cached, lazily created pattern as WhereClause for aggregate parameters, which carry
	/// only a column name, so there is no provider choice.
	/// </summary>
	public class AggregateClause
	{
		#region Aggregate TearOff's

		public class AggregateParameterTearOff
		{
			#region Constructors

			public AggregateParameterTearOff(_CatalogueTag.AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
			}
			#endregion

			#region AggregateParameter TearOff Properties
			
			
			public AggregateParameter Date
			{
				get
				{
					// Every read of a tear-off property registers a new aggregate parameter;
					// AggregateClause keeps the first one per column.
					AggregateParameter p = new AggregateParameter(_CatalogueTag.ColumnNames.Date);
					aggregateClause.entity.Query.AddAggregateParameter(p);
					return p;
				}
			}
			
			public AggregateParameter Indicator1
			{
				get
				{
					AggregateParameter p = new AggregateParameter(_CatalogueTag.ColumnNames.Indicator1);
					aggregateClause.entity.Query.AddAggregateParameter(p);
					return p;
				}
			}
			
			public AggregateParameter Indicator2
			{
				get
				{
					AggregateParameter p = new AggregateParameter(_CatalogueTag.ColumnNames.Indicator2);
					aggregateClause.entity.Query.AddAggregateParameter(p);
					return p;
				}
			}
			
			public AggregateParameter LibraryGroupCode
			{
				get
				{
					AggregateParameter p = new AggregateParameter(_CatalogueTag.ColumnNames.LibraryGroupCode);
					aggregateClause.entity.Query.AddAggregateParameter(p);
					return p;
				}
			}
			
			public AggregateParameter Marc
			{
				get
				{
					AggregateParameter p = new AggregateParameter(_CatalogueTag.ColumnNames.Marc);
					aggregateClause.entity.Query.AddAggregateParameter(p);
					return p;
				}
			}
			
			public AggregateParameter TagNumber
			{
				get
				{
					AggregateParameter p = new AggregateParameter(_CatalogueTag.ColumnNames.TagNumber);
					aggregateClause.entity.Query.AddAggregateParameter(p);
					return p;
				}
			}
			
			public AggregateParameter User
			{
				get
				{
					AggregateParameter p = new AggregateParameter(_CatalogueTag.ColumnNames.User);
					aggregateClause.entity.Query.AddAggregateParameter(p);
					return p;
				}
			}
			
			public AggregateParameter SecurityLevel
			{
				get
				{
					AggregateParameter p = new AggregateParameter(_CatalogueTag.ColumnNames.SecurityLevel);
					aggregateClause.entity.Query.AddAggregateParameter(p);
					return p;
				}
			}
			
			public AggregateParameter Id
			{
				get
				{
					AggregateParameter p = new AggregateParameter(_CatalogueTag.ColumnNames.Id);
					aggregateClause.entity.Query.AddAggregateParameter(p);
					return p;
				}
			}			
			
			#endregion
		
			#region Private Variables
			private _CatalogueTag.AggregateClause aggregateClause;
			#endregion
		}
		#endregion
		
		#region AggregateParameter Properties

		public AggregateParameter Date
		{
			get
			{
				// Cached per column until FlushData replaces this clause, so repeated reads
				// register one aggregate.
				if (this.date == null)
					this.date = TearOff.Date;
				
				return this.date;
			}
		}
		
		public AggregateParameter Indicator1
		{
			get
			{
				if (this.indicator1 == null)
					this.indicator1 = TearOff.Indicator1;
				
				return this.indicator1;
			}
		}
		
		public AggregateParameter Indicator2
		{
			get
			{
				if (this.indicator2 == null)
					this.indicator2 = TearOff.Indicator2;
				
				return this.indicator2;
			}
		}
		
		public AggregateParameter LibraryGroupCode
		{
			get
			{
				if (this.libraryGroupCode == null)
					this.libraryGroupCode = TearOff.LibraryGroupCode;
				
				return this.libraryGroupCode;
			}
		}
		
		public AggregateParameter Marc
		{
			get
			{
				if (this.marc == null)
					this.marc = TearOff.Marc;
				
				return this.marc;
			}
		}
		
		public AggregateParameter TagNumber
		{
			get
			{
				if (this.tagNumber == null)
					this.tagNumber = TearOff.TagNumber;
				
				return this.tagNumber;
			}
		}
		
		public AggregateParameter User
		{
			get
			{
				if (this.user == null)
					this.user = TearOff.User;
				
				return this.user;
			}
		}
		
		public AggregateParameter SecurityLevel
		{
			get
			{
				if (this.securityLevel == null)
					this.securityLevel = TearOff.SecurityLevel;
				
				return this.securityLevel;
			}
		}
		
		public AggregateParameter Id
		{
			get
			{
				if (this.id == null)
					this.id = TearOff.Id;
				
				return this.id;
			}
		}			
		
		#endregion
		
		#region Aggregate Clause Properties
		
		/// <summary>
		/// Created once and shared by every column property of this clause.
		/// </summary>
		public AggregateClause.AggregateParameterTearOff TearOff
		{
			get
			{
				if (tearOff == null)
				{
					tearOff = new AggregateClause.AggregateParameterTearOff(this);
				}
				return tearOff;
			}
		}
		#endregion	
	
		#region Constructors
	
		public AggregateClause(DataEntity entity)
		{
			this.entity = entity;
		}
		#endregion
	
		#region Private Variables
		private DataEntity entity;
		private AggregateClause.AggregateParameterTearOff tearOff;
		
		private AggregateParameter date;
		private AggregateParameter indicator1;
		private AggregateParameter indicator2;
		private AggregateParameter libraryGroupCode;
		private AggregateParameter marc;
		private AggregateParameter tagNumber;
		private AggregateParameter user;
		private AggregateParameter securityLevel;
		private AggregateParameter id;	
		#endregion
}
#endregion

	#region HavingClause

	/// <summary>
	/// Same pattern as AggregateClause for HAVING parameters: one cached parameter per column,
	/// registered with the entity's Query on first read.
	/// </summary>
	public class HavingClause
	{
		#region Having TearOff's

		public class HavingParameterTearOff
		{
			#region Constructors

			public HavingParameterTearOff(_CatalogueTag.HavingClause havingClause)
			{
				this.havingClause = havingClause;
			}
			#endregion

			#region HavingParameter TearOff Properties

		
			public HavingParameter Date
			{
				get
				{
					// Every read of a tear-off property registers a new having parameter;
					// HavingClause keeps the first one per column.
					HavingParameter p = new HavingParameter(_CatalogueTag.ColumnNames.Date);
					havingClause.entity.Query.AddHavingParameter(p);
					return p;
				}
			}
			
			public HavingParameter Indicator1
			{
				get
				{
					HavingParameter p = new HavingParameter(_CatalogueTag.ColumnNames.Indicator1);
					havingClause.entity.Query.AddHavingParameter(p);
					return p;
				}
			}
			
			public HavingParameter Indicator2
			{
				get
				{
					HavingParameter p = new HavingParameter(_CatalogueTag.ColumnNames.Indicator2);
					havingClause.entity.Query.AddHavingParameter(p);
					return p;
				}
			}
			
			public HavingParameter LibraryGroupCode
			{
				get
				{
					HavingParameter p = new HavingParameter(_CatalogueTag.ColumnNames.LibraryGroupCode);
					havingClause.entity.Query.AddHavingParameter(p);
					return p;
				}
			}
			
			public HavingParameter Marc
			{
				get
				{
					HavingParameter p = new HavingParameter(_CatalogueTag.ColumnNames.Marc);
					havingClause.entity.Query.AddHavingParameter(p);
					return p;
				}
			}
			
			public HavingParameter TagNumber
			{
				get
				{
					HavingParameter p = new HavingParameter(_CatalogueTag.ColumnNames.TagNumber);
					havingClause.entity.Query.AddHavingParameter(p);
					return p;
				}
			}
			
			public HavingParameter User
			{
				get
				{
					HavingParameter p = new HavingParameter(_CatalogueTag.ColumnNames.User);
					havingClause.entity.Query.AddHavingParameter(p);
					return p;
				}
			}
			
			public HavingParameter SecurityLevel
			{
				get
				{
					HavingParameter p = new HavingParameter(_CatalogueTag.ColumnNames.SecurityLevel);
					havingClause.entity.Query.AddHavingParameter(p);
					return p;
				}
			}
			
			public HavingParameter Id
			{
				get
				{
					HavingParameter p = new HavingParameter(_CatalogueTag.ColumnNames.Id);
					havingClause.entity.Query.AddHavingParameter(p);
					return p;
				}
			}			
			
			#endregion
		
			#region Private Variables
			private _CatalogueTag.HavingClause havingClause;
			#endregion
		}
		#endregion
		
		#region HavingParameter Properties
	

		public HavingParameter Date
		{
			get
			{
				// Cached per column until FlushData replaces this clause.
				if (this.date == null)
					this.date = TearOff.Date;
				
				return this.date;
			}
		}
		
		public HavingParameter Indicator1
		{
			get
			{
				if (this.indicator1 == null)
					this.indicator1 = TearOff.Indicator1;
				
				return this.indicator1;
			}
		}
		
		public HavingParameter Indicator2
		{
			get
			{
				if (this.indicator2 == null)
					this.indicator2 = TearOff.Indicator2;
				
				return this.indicator2;
			}
		}
		
		public HavingParameter LibraryGroupCode
		{
			get
			{
				if (this.libraryGroupCode == null)
					this.libraryGroupCode = TearOff.LibraryGroupCode;
				
				return this.libraryGroupCode;
			}
		}
		
		public HavingParameter Marc
		{
			get
			{
				if (this.marc == null)
					this.marc = TearOff.Marc;
				
				return this.marc;
			}
		}
		
		public HavingParameter TagNumber
		{
			get
			{
				if (this.tagNumber == null)
					this.tagNumber = TearOff.TagNumber;
				
				return this.tagNumber;
			}
		}
		
		public HavingParameter User
		{
			get
			{
				if (this.user == null)
					this.user = TearOff.User;
				
				return this.user;
			}
		}
		
		public HavingParameter SecurityLevel
		{
			get
			{
				if (this.securityLevel == null)
					this.securityLevel = TearOff.SecurityLevel;
				
				return this.securityLevel;
			}
		}
		
		public HavingParameter Id
		{
			get
			{
				if (this.id == null)
					this.id = TearOff.Id;
				
				return this.id;
			}
		}			
		
		#endregion
		
		#region Having Clause Properties
		
		/// <summary>
		/// Created once and shared by every column property of this clause.
		/// </summary>
		public HavingClause.HavingParameterTearOff TearOff
		{
			get
			{
				if (tearOff == null)
				{
					tearOff = new HavingClause.HavingParameterTearOff(this);
				}
				
				return tearOff;
			}
		}
		#endregion	
	
		#region Constructors
	
		public HavingClause(DataEntity entity)
		{
			this.entity = entity;
		}
		#endregion
	
		#region Private Variables
		private DataEntity entity;
		private HavingClause.HavingParameterTearOff tearOff;
		
		private HavingParameter date;
		private HavingParameter indicator1;
		private HavingParameter indicator2;
		private HavingParameter libraryGroupCode;
		private HavingParameter marc;
		private HavingParameter tagNumber;
		private HavingParameter user;
		private HavingParameter securityLevel;
		private HavingParameter id;	
		#endregion
}
#endregion

	#region ColumnNames

	/// <summary>
	/// Maps property names to database column names; the properties, the commands' SourceColumn
	/// values and GetColumnDBName all read these, so a change here affects every one of them.
	/// </summary>
	public class ColumnNames
	{
		#region PublicProperty

		public static string Date	
		{
			get { return "TAG_DATETIME"; }
		}
		
		public static string Indicator1	
		{
			get { return "TAG_IND1"; }
		}
		
		public static string Indicator2	
		{
			get { return "TAG_IND2"; }
		}
		
		public static string LibraryGroupCode	
		{
			get { return "TAG_LIB_GROUP"; }
		}
		
		public static string Marc	
		{
			get { return "TAG_MARC"; }
		}
		
		public static string TagNumber	
		{
			get { return "TAG_NO"; }
		}
		
		public static string User	
		{
			get { return "TAG_OPER"; }
		}
		
		public static string SecurityLevel	
		{
			get { return "TAG_SECURITY"; }
		}
		
		public static string Id	
		{
			get { return "TAG_UNIQUE_NO"; }
		}
		#endregion
	}
	#endregion

	#region ColumnDBNames

	/// <summary>
	/// Reverse map read by GetColumnFriendlyName: each property name must be the exact database
	/// column name and each value the matching ColumnNames property name.
	/// </summary>
	public class ColumnDBNames
	{
		#region PublicProperty

		public static string TAG_DATETIME 
		{
			get { return "Date"; }
		}
		
		public static string TAG_IND1 
		{
			get { return "Indicator1"; }
		}
		
		public static string TAG_IND2 
		{
			get { return "Indicator2"; }
		}
		
		public static string TAG_LIB_GROUP 
		{
			get { return "LibraryGroupCode"; }
		}
		
		public static string TAG_MARC 
		{
			get { return "Marc"; }
		}
		
		public static string TAG_NO 
		{
			get { return "TagNumber"; }
		}
		
		public static string TAG_OPER 
		{
			get { return "User"; }
		}
		
		public static string TAG_SECURITY 
		{
			get { return "SecurityLevel"; }
		}
		
		public static string TAG_UNIQUE_NO 
		{
			get { return "Id"; }
		}
		#endregion
	}
	#endregion
	
	#region Parameters

	/// <summary>
	/// One OLE DB parameter per column; GetTable and GetTableAndCodeValues enumerate these
	/// properties to build the schema, so a property added here becomes a schema column. Each
	/// getter builds a new parameter, so no object is shared between commands or between the two
	/// key entries of an update.
	/// </summary>
	protected class Parameters
	{
		#region Parameters
		
		public static OleDbParameter Date
		{
			get
			{
				// The sizes here are also what GetTable reports: 0 for the date, integer and
				// decimal columns, and 1, 1, 30, 250 and 25 characters for the text columns.
				OleDbParameter parameter = new OleDbParameter("@TAG_DATETIME", OleDbType.DBTimeStamp, 0);
				return parameter;
			}
		}
		
		public static OleDbParameter Indicator1
		{
			get
			{
				OleDbParameter parameter = new OleDbParameter("@TAG_IND1", OleDbType.VarWChar, 1);
				return parameter;
			}
		}
		
		public static OleDbParameter Indicator2
		{
			get
			{
				OleDbParameter parameter = new OleDbParameter("@TAG_IND2", OleDbType.VarWChar, 1);
				return parameter;
			}
		}
		
		public static OleDbParameter LibraryGroupCode
		{
			get
			{
				OleDbParameter parameter = new OleDbParameter("@TAG_LIB_GROUP", OleDbType.VarWChar, 30);
				return parameter;
			}
		}
		
		public static OleDbParameter Marc
		{
			get
			{
				OleDbParameter parameter = new OleDbParameter("@TAG_MARC", OleDbType.VarWChar, 250);
				return parameter;
			}
		}
		
		public static OleDbParameter TagNumber
		{
			get
			{
				OleDbParameter parameter = new OleDbParameter("@TAG_NO", OleDbType.Integer, 0);
				return parameter;
			}
		}
		
		public static OleDbParameter User
		{
			get
			{
				OleDbParameter parameter = new OleDbParameter("@TAG_OPER", OleDbType.VarWChar, 25);
				return parameter;
			}
		}
		
		public static OleDbParameter SecurityLevel
		{
			get
			{
				// Precision 2 with scale 0 allows whole values from -99 to 99.
				OleDbParameter parameter = new OleDbParameter("@TAG_SECURITY", OleDbType.Decimal, 0);;
				parameter.Precision = 2;
				parameter.Scale = 0;
				return parameter;
			}
		}
		
		public static OleDbParameter Id
		{
			get
			{
				OleDbParameter parameter = new OleDbParameter("@TAG_UNIQUE_NO", OleDbType.Integer, 0);
				return parameter;
			}
		}
		#endregion
	}
	#endregion

	#region ParametersOracle

	/// <summary>
	/// Oracle counterparts with the same names and text sizes, used by the Oracle commands and by
	/// WhereClause when the connection string contains "CONNECT_DATA="; they are not enumerated for
	/// the schema, so GetTable reports OLE DB types.
	/// </summary>
	protected class ParametersOracle
	{
		#region Parameters
		
		public static OracleParameter Date
		{
			get
			{
				OracleParameter parameter = new OracleParameter("@TAG_DATETIME", OracleDbType.Date);
				return parameter;
			}
		}
		
		public static OracleParameter Indicator1
		{
			get
			{
				OracleParameter parameter = new OracleParameter("@TAG_IND1", OracleDbType.NVarchar2, 1);
				return parameter;
			}
		}
		
		public static OracleParameter Indicator2
		{
			get
			{
				OracleParameter parameter = new OracleParameter("@TAG_IND2", OracleDbType.NVarchar2, 1);
				return parameter;
			}
		}
		
		public static OracleParameter LibraryGroupCode
		{
			get
			{
				OracleParameter parameter = new OracleParameter("@TAG_LIB_GROUP", OracleDbType.NVarchar2, 30);
				return parameter;
			}
		}
		
		public static OracleParameter Marc
		{
			get
			{
				OracleParameter parameter = new OracleParameter("@TAG_MARC", OracleDbType.NVarchar2, 250);
				return parameter;
			}
		}
		
		public static OracleParameter TagNumber
		{
			get
			{
				OracleParameter parameter = new OracleParameter("@TAG_NO", OracleDbType.Int32);
				return parameter;
			}
		}
		
		public static OracleParameter User
		{
			get
			{
				OracleParameter parameter = new OracleParameter("@TAG_OPER", OracleDbType.NVarchar2, 25);
				return parameter;
			}
		}
		
		public static OracleParameter SecurityLevel
		{
			get
			{
				OracleParameter parameter = new OracleParameter("@TAG_SECURITY", OracleDbType.Decimal);
				// Same precision and scale as the OLE DB SecurityLevel parameter, so both
				// providers send the same range.
				parameter.Precision = 2;
				parameter.Scale = 0;
				return parameter;
			}
		}
		
		public static OracleParameter Id
		{
			get
			{
				OracleParameter parameter = new OracleParameter("@TAG_UNIQUE_NO", OracleDbType.Int32);
				return parameter;
			}
		}
		#endregion
	}
	#endregion

	#region _CatlogueTagCodes

	/// <summary>
	/// Lookup settings for code columns, found by property name from GetCodeColumn; only
	/// LibraryGroupCode and TagNumber have entries, so only those columns can get code values. Each
	/// getter returns a new dictionary.
	/// </summary>
	public class _CatalogueTagCodes
	{
		#region Dictionary of Columns that need the code values setting.
		//Dictionary of lookup settings: Db name, Table, Column, Desc Column and their database names.
		public static Dictionary<string, string> LibraryGroupCode
		{
			get
			{
				// "Db" selects the connection string, and "TableDb", "ColumnDb" and "ColumnDescDb"
				// name the lookup table and its code and description columns. Here code and
				// description are the same column, LG_GROUP, and SetCodeColumns adds
				// LibraryGroupCodeDesc only if some code differs from its description.
				return new Dictionary<string, string>
				{
					{"Db","LOCAL"},
					{"Table","LibraryGroups"},
					{"Column", "Code"},
					{"ColumnDesc", "Code"},
					{"TableDb","LIB_GROUPS"},
					{"ColumnDb","LG_GROUP"},
					{"ColumnDescDb","LG_GROUP"}
				};
			}
		}
		//Dictionary of lookup settings: Db name, Table, Column, Desc Column and their database names.
		public static Dictionary<string, string> TagNumber
		{
			get
			{
				// Pairs TT_TAGNO codes with TT_TAGDESC descriptions from TAG_TAGDEF, read through
				// the connection chosen by "LOCAL".
				return new Dictionary<string, string>
				{
					{"Db","LOCAL"},
					{"Table","TagDefinitions"},
					{"Column", "TagNumber"},
					{"ColumnDesc", "Description"},
					{"TableDb","TAG_TAGDEF"},
					{"ColumnDb","TT_TAGNO"},
					{"ColumnDescDb","TT_TAGDESC"}
				};
			}
		}
		#endregion
	}

	/// <summary>
	/// _CatalogueTag_CodeValues corresponds to the _CatalogueTagCodes on the 
	/// _CatalogueTag table class.
	/// 
	/// This class is an internal class for the _CatalogueTag Class.
	/// </summary>
	public class _CatalogueTagCodeValues : DataEntityCodes
	{
		#region Construtors

		/// <summary>
		/// Sets no connection strings; GetCodeColumnData uses the four-string constructor, which is
		/// what the lookups read from.
		/// </summary>
		public _CatalogueTagCodeValues()
		{
			db = string.Empty;
		}

		/// <summary>
		/// Stores the four connection strings on the base class, where GetConnectString later picks
		/// one by a lookup's "Db" setting.
		/// </summary>
		public _CatalogueTagCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			: base()
		{
			db = string.Empty;
			this.ConnectStringCAT = connectionStringCAT;
			this.ConnectStringLIB = connectionStringLIB;
			this.ConnectStringLOCAL = connectionStringLOCAL;
			this.ConnectStringSTATS = connectionStringSTATS;
		}
		#endregion

		#region Property values for columns that have values.

		public Dictionary<object, object> LibraryGroupCode
		{
			get
			{
				// Loads the lookup on first read and keeps it for this instance. The table name
				// passed in must match the TableDb setting, LIB_GROUPS, while the columns come
				// from the settings dictionary.
				if (libraryGroupCodeValues == null)
				{
					_CatalogueTag_CodesLookup cl = new _CatalogueTag_CodesLookup("LIB_GROUPS");
					//Load codes from DB
					this.libraryGroupCodeValues = cl.GetLookup(this.GetConnectString(_CatalogueTag._CatalogueTagCodes.LibraryGroupCode["Db"]), _CatalogueTag._CatalogueTagCodes.LibraryGroupCode["ColumnDb"], _CatalogueTag._CatalogueTagCodes.LibraryGroupCode["ColumnDescDb"]);
				}
				return libraryGroupCodeValues;
			}
		}

		public Dictionary<object, object> TagNumber
		{
			get
			{
				// Same lazy load for TAG_TAGDEF, which must match the TagNumber TableDb setting.
				if (tagNumberValues == null)
				{
					_CatalogueTag_CodesLookup cl = new _CatalogueTag_CodesLookup("TAG_TAGDEF");
					//Load codes from DB
					this.tagNumberValues = cl.GetLookup(this.GetConnectString(_CatalogueTag._CatalogueTagCodes.TagNumber["Db"]), _CatalogueTag._CatalogueTagCodes.TagNumber["ColumnDb"], _CatalogueTag._CatalogueTagCodes.TagNumber["ColumnDescDb"]);
				}
				return tagNumberValues;
			}
		}
		#endregion

		#region Private Variables

		#region Private Variables for columns that have code values.
		/// <summary>
		/// Cached lookups, null until their property is first read.
		/// </summary>
		private Dictionary<object, object> libraryGroupCodeValues;
		private Dictionary<object, object> tagNumberValues;
		#endregion
		
		private string db = string.Empty;
		#endregion
	}
	#endregion
	#endregion
	}
}
