/*
 * Wraps the LIB_GROUPS table of the LIB database as an entity with four string columns, each read
 * and written through the base entity's storage by its database column name. The entity builds
 * parameterised insert, update and delete commands for OLE DB and Oracle, all keyed on LG_GROUP.
 * The Where, Aggregate and Having builders are created lazily and cached, and they register
 * parameters with the base entity's Query; FlushData drops all three caches. Reflection over the
 * nested name and parameter classes produces the column metadata (a Table of Columns). The same
 * reflection lets SetCodeColumns rename result columns to friendly names and optionally add "Desc"
 * columns that translate coded values.
 */
using System;
using System.Collections.Generic;

namespace Talratix.Data
{
	/// <summary>
	/// The nested ColumnNames, ColumnDBNames and Parameters classes are the single source of column
	/// strings. Keep their property names and values in step, because the reflection helpers look
	/// members up by name and return empty results when nothing matches.
	/// </summary>
	public abstract class _LibraryGroups : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// The three clause fields start null and are filled on first read of Where, Aggregate or
		/// Having. FlushData sets them back to null, so the next read builds a fresh clause with
		/// empty parameter caches.
		/// </summary>
		private _LibraryGroups.WhereClause whereClause;
		private _LibraryGroups.AggregateClause aggregateClause;
		private _LibraryGroups.HavingClause havingClause;
				
		/// <summary>
		/// Sets the base entity state that the command builders and code-column helpers read.
		/// </summary>
		public _LibraryGroups()
		{
        
			// Every SQL statement built below concatenates this table name, so changing it
			// retargets the insert, update and delete text for both providers.
			this.Table = "LIB_GROUPS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			// While CodeColumns is false, GetCodeColumn and GetCodeColumnData return empty results
			// and SetCodeColumns only renames columns; it adds no description columns.
			this.CodeColumns = false;
		}
		
		/// <summary>
		/// Each of the four column properties passes the matching ColumnNames value to the base
		/// accessors. For example, Code reads and writes the "LG_GROUP" column.
		/// </summary>
		public string AllowNonGroupReturn
		{
			get
			{
				return base.GetString(ColumnNames.AllowNonGroupReturn);
			}
			set
			{
				base.SetString(ColumnNames.AllowNonGroupReturn, value);
			}
		}
		
		public string Code
		{
			get
			{
				return base.GetString(ColumnNames.Code);
			}
			set
			{
				base.SetString(ColumnNames.Code, value);
			}
		}
		
		public string MessageGroupNonLocOnReturn
		{
			get
			{
				return base.GetString(ColumnNames.MessageGroupNonLocOnReturn);
			}
			set
			{
				base.SetString(ColumnNames.MessageGroupNonLocOnReturn, value);
			}
		}
		
		public string TempLocToGroupOnReturn
		{
			get
			{
				return base.GetString(ColumnNames.TempLocToGroupOnReturn);
			}
			set
			{
				base.SetString(ColumnNames.TempLocToGroupOnReturn, value);
			}
		}
		
		/// <summary>
		/// Repeated reads return the same WhereClause, so its cached parameters are reused rather
		/// than registered with the query again.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (this.whereClause == null)
				{
					this.whereClause = new WhereClause(this);
				}
				
				return this.whereClause;
			}
		}
		
		/// <summary>
		/// Same lazy pattern as Where; the clause lives until FlushData clears it.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if (this.aggregateClause == null)
				{
					this.aggregateClause = new AggregateClause(this);
				}
				
				return this.aggregateClause;
			}
		}
		
		/// <summary>
		/// Same lazy pattern as Where and Aggregate.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if (this.havingClause == null)
				{
					this.havingClause = new HavingClause(this);
				}
				
				return this.havingClause;
			}
		}
		
		/// <summary>
		/// The cached clauses are cleared before the base flush. Later reads of Where, Aggregate or
		/// Having then create new clause objects that register fresh parameters rather than
		/// returning ones tied to the flushed state.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
            this.havingClause = null;
			
			base.FlushData();
		}		
		
		/// <summary>
		/// Maps a database column name to its friendly name by reading the same-named static
		/// property on ColumnDBNames. For example, "LG_GROUP" gives "Code". The lookup is
		/// case-sensitive, and any unknown name gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			
            if (pi == null)
			{
				return string.Empty;
			}
			
			return (string)pi.GetValue(null, null);
		}
		
		/// <summary>
		/// Reverse of GetColumnFriendlyName, using ColumnNames: "Code" gives "LG_GROUP". An unknown
		/// or differently cased name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			
			if (pi == null)
			{
                return string.Empty;
			}
			
			return (string)pi.GetValue(null, null);
		}
		
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _LibraryGroupsCodes has a
		/// public property with exactly this name. In that case the property's static value is
		/// returned.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			
			if (this.CodeColumns == true)
			{
				// _LibraryGroupsCodes declares no properties, so this lookup finds nothing and
				// codes stays empty.
				System.Reflection.PropertyInfo pi = typeof(_LibraryGroupsCodes).GetProperty(colName);
				
				if (pi != null)
				{
					codes = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			
			return codes;
		}

        /// <summary>
        /// Builds a metadata description of LIB_GROUPS by reflecting over the Parameters class.
        /// Each column's type, size, precision and scale come from the OleDbParameter that the
        /// property creates. No database is queried, and every column gets an empty CodeValues.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            System.Collections.Generic.List<Talratix.Data.Core.Column> colData = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
            // GetProperties returns the four public static parameter properties. Their order
            // follows reflection, which .NET does not promise to be declaration order, so column
            // order in the Table should not be relied on.
            System.Reflection.PropertyInfo[] props = typeof(_LibraryGroups.Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    string colName = props[i].Name;
                    // The Parameters property name must also exist on ColumnNames. Otherwise
                    // colDBName is an empty string and the Column has no database name.
                    string colDBName = GetColumnDBName(colName);
                    System.Data.OleDb.OleDbParameter currentParm = (System.Data.OleDb.OleDbParameter)props[i].GetValue(null, null);
                    // OleDbType.VarWChar maps to DbType.String, so every column here reports
                    // "String". Precision and scale stay 0 because the parameters never set them.
                    // For example, Code yields ("LG_GROUP", "Code", "String", 30, 0, 0).
                    string colParmType = currentParm.DbType.ToString();
                    int colSize = currentParm.Size;
                    byte colPrecision = currentParm.Precision;
                    byte colScale = currentParm.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // Unlike GetTableAndCodeValues, no code values are loaded here, so the
                    // returned columns carry an empty CodeValues even when codes exist.
                    Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colDBName, colName, colParmType, colSize, colPrecision, colScale, codes, codeValues);
                    colData.Add(column);
                }
            }
            // Table is built with the friendly name "LibraryGroups", the table "LIB_GROUPS", the
            // database name from the LIB enum value and false, which matches the IsView setting in
            // the constructor.
            Talratix.Data.Core.Table mainTable = new Talratix.Data.Core.Table("LibraryGroups", "LIB_GROUPS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, colData);

            return mainTable;
        }

        /// <summary>
        /// Same column walk as GetTable, but each column's CodeValues comes from GetCodeColumnData.
        /// The four connection strings are only passed through to that method; nothing here opens
        /// them.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            System.Collections.Generic.List<Talratix.Data.Core.Column> colData = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
            System.Reflection.PropertyInfo[] props = typeof(_LibraryGroups.Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    string colName = props[i].Name;
                    string colDBName = GetColumnDBName(colName);
                    System.Data.OleDb.OleDbParameter currentParm = (System.Data.OleDb.OleDbParameter)props[i].GetValue(null, null);
                    string colParmType = currentParm.DbType.ToString();
                    int colSize = currentParm.Size;
                    byte colPrecision = currentParm.Precision;
                    byte colScale = currentParm.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // Runs once per column, so a coded column costs one reflective construction of
                    // _LibraryGroupsCodeValues each time this is called.
                    Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colDBName, colName, colParmType, colSize, colPrecision, colScale, codes, codeValues);
                    colData.Add(column);
                }
            }
            Talratix.Data.Core.Table mainTable = new Talratix.Data.Core.Table("LibraryGroups", "LIB_GROUPS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, colData);

            return mainTable;
        }

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is true and the codes map for this column
        /// is non-empty. Otherwise it builds _LibraryGroupsCodeValues through its four-string
        /// constructor and reads the instance property named colName to get the value map.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

            if (this.CodeColumns == true && codes.Count > 0)
            {
                System.Type queryType = typeof(_LibraryGroups);
                // GetNestedType finds only public nested types by exact name. Renaming or hiding
                // _LibraryGroupsCodeValues makes myType null, and the next line throws.
                System.Type myType = queryType.GetNestedType("_LibraryGroupsCodeValues");
                object[] arguments = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                System.Type[] argTypes = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // The constructor is located by its exact signature of four strings. The matching
                // constructor on _LibraryGroupsCodeValues must keep that shape, or GetConstructor
                // returns null and Invoke throws.
                object myInstance = myType.GetConstructor(argTypes).Invoke(arguments);
                System.Reflection.PropertyInfo pi = typeof(_LibraryGroupsCodeValues).GetProperty(colName);
                // The code-values property for colName must exist. If it does not, pi is null and
                // this line throws.
                System.Collections.Generic.Dictionary<object, object> current = (System.Collections.Generic.Dictionary<object, object>)pi.GetValue(myInstance, null);
                // An empty value map is left out, so the returned CodeValues then has no entry for
                // colName.
                if (current.Count > 0)
                {
                    codeValues.Add(colName, current);
                }
            }

            return codeValues;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. It renames every
        /// recognised database column to its friendly name and then, only when CodeColumns and
        /// addCodes are both true, appends and fills "&lt;Name&gt;Desc" columns for coded columns.
        /// A caller may pass a Table already built by GetTableAndCodeValues to skip rebuilding it.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            string columnName = string.Empty;

            // Set the data table column names
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Renaming runs whether or not CodeColumns is set. A column named "LG_GROUP"
                // becomes "Code", while a column whose name is not on ColumnDBNames, such as one
                // already renamed, keeps its name.
                columnName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

                if (String.IsNullOrEmpty(columnName) == false)
                {
                    this.DataTable.Columns[i].ColumnName = columnName;
                }
            }

            // Add coded column data
            if (this.CodeColumns == true)
            {
                if (addCodes == true)
                {
                    // Get the complete table if needed
                    if (seletedTable == null)
                    {
                        // Rebuilding the Table here runs GetCodeColumnData for every column, so
                        // passing a prepared Table avoids repeated reflective work.
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }                    

                    // Add coded columns
                    System.Collections.Generic.List<Talratix.Data.Core.CodeValues> colCodeValues = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column column = seletedTable.Columns[i];

                        bool setCodes = false;

                        // Only coded columns that are present in this result set get a description
                        // column.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            setCodes = false;

                            // Don't set the code if the key value equal the desc value ex.
                            // <code key="035" value="035" />
                            foreach (System.Collections.Generic.KeyValuePair<string, string> codes in column.CodeValues.Codes)
                            {
                                // One pair whose key differs from its value is enough. For
                                // example, a map holding {"A":"Active"} adds a description column,
                                // while a map whose every pair is like {"035":"035"} adds none.
                                if (codes.Key.Equals(codes.Value) == false)
                                {
                                    setCodes = true;
                                    break;
                                }
                            }

                            if (setCodes == true)
                            {
                                // The description column is named after the coded column plus
                                // "Desc". For example, "Code" gives "CodeDesc".
                                System.Data.DataColumn colDesc = new System.Data.DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(colDesc);

                                Talratix.Data.Core.CodeValues currentCV = new Talratix.Data.Core.CodeValues();
                                // The new CodeValues is keyed by the description column's name,
                                // not the source column, so the row loop below can find it from
                                // the column name alone.
                                currentCV.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                colCodeValues.Add(currentCV);
                            }
                        }
                    }

                    // When no description column was added, the row pass is skipped entirely and
                    // the renamed table is returned as is.
                    if (colCodeValues.Count > 0)
                    {
                        System.Predicate<Talratix.Data.Core.CodeValues> match = null;
                        string colCode = string.Empty;
                        string colDesc = string.Empty;
                        string valCode = string.Empty;

                        // Add the coded desc to the table
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            System.Data.DataRow row = this.DataTable.Rows[i];
                            // Columns are scanned on every row, including the ones just added,
                            // because description columns are located by name rather than by a
                            // precomputed index list.
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // Any column ending in "Desc" is checked. Only names registered in
                                // colCodeValues are filled, and the match ignores case.
                                if (colDesc.EndsWith("Desc") == true)
                                {
                                    // The anonymous method captures colDesc, but Find runs it at
                                    // once on the next line, so it always compares against the
                                    // current column name.
                                    match = delegate(Talratix.Data.Core.CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); };
                                    Talratix.Data.Core.CodeValues currentCV = colCodeValues.Find(match);
                                    if (currentCV != null)
                                    {
                                        // Strips the 4-character "Desc" suffix to get the source
                                        // column. For example, "CodeDesc" becomes "Code".
                                        colCode = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // When the source value is not a string (DBNull, for
                                            // example) or has no entry in the map, the cast or the
                                            // dictionary lookup throws. The catch then copies the
                                            // raw source value into the description column. For
                                            // example, with map {"A":"Active"}, "A" gives "Active"
                                            // and "Z" gives "Z".
                                            valCode = (string)row[colCode];
                                            row[colDesc] = currentCV.Codes[valCode];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[colCode];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count reflects the rows already in DataTable; this method neither adds nor
            // removes rows.
            return this.DataTable.Rows.Count;
        }

		#region SQL INSERT UPDATE DELETE

		/// <summary>
		/// OLE DB binds "?" markers by position, so the four parameters must be added in exactly
		/// the column order listed in the INSERT text.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder commandText = new System.Text.StringBuilder();
			commandText.AppendLine("Insert Into " + this.Table);
			commandText.AppendLine("(LG_ALLOW_NGRETURN, LG_GROUP, LG_MSG_GRETURN, LG_RETURN_HERE)");
			commandText.AppendLine("Values");
			commandText.AppendLine("(?, ?, ?, ?)");
			command.CommandText = commandText.ToString();

			System.Data.OleDb.OleDbParameter parm = null;
			// Each Parameters getter returns a new OleDbParameter. This matters because an
			// OleDbParameter can belong to only one parameter collection at a time.
			parm = command.Parameters.Add(Parameters.AllowNonGroupReturn);
			// SourceColumn uses the database column name, so the rows a data adapter saves through
			// this command need columns named LG_ALLOW_NGRETURN, LG_GROUP and so on, not the
			// friendly names.
			parm.SourceColumn = ColumnNames.AllowNonGroupReturn;
			parm.SourceVersion = System.Data.DataRowVersion.Current;
			parm = command.Parameters.Add(Parameters.Code);
			parm.SourceColumn = ColumnNames.Code;
			parm.SourceVersion = System.Data.DataRowVersion.Current;
			parm = command.Parameters.Add(Parameters.MessageGroupNonLocOnReturn);
			parm.SourceColumn = ColumnNames.MessageGroupNonLocOnReturn;
			parm.SourceVersion = System.Data.DataRowVersion.Current;
			parm = command.Parameters.Add(Parameters.TempLocToGroupOnReturn);
			parm.SourceColumn = ColumnNames.TempLocToGroupOnReturn;
			parm.SourceVersion = System.Data.DataRowVersion.Current;

			return command;		
		}

		/// <summary>
		/// Binds five positional parameters: four SET values in text order, then the WHERE key.
		/// Reordering the adds shifts values into the wrong columns.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder commandText = new System.Text.StringBuilder();
			commandText.AppendLine("Update " + this.Table);
			commandText.AppendLine("Set ");
			commandText.AppendLine("LG_ALLOW_NGRETURN = ?,");
			commandText.AppendLine("LG_GROUP = ?,");
			commandText.AppendLine("LG_MSG_GRETURN = ?,");
			commandText.AppendLine("LG_RETURN_HERE = ?");
			commandText.AppendLine("Where");
			commandText.AppendLine("LG_GROUP = ?");
			command.CommandText = commandText.ToString();

	   		System.Data.OleDb.OleDbParameter parm = null;
			parm = command.Parameters.Add(Parameters.AllowNonGroupReturn);
			parm.SourceColumn = ColumnNames.AllowNonGroupReturn;
			parm.SourceVersion = System.Data.DataRowVersion.Current;
			// The Code added here is a separate parameter instance from the one added for the
			// WHERE key below, since each Parameters.Code read creates a new object.
			parm = command.Parameters.Add(Parameters.Code);
			parm.SourceColumn = ColumnNames.Code;
			parm.SourceVersion = System.Data.DataRowVersion.Current;
			parm = command.Parameters.Add(Parameters.MessageGroupNonLocOnReturn);
			parm.SourceColumn = ColumnNames.MessageGroupNonLocOnReturn;
			parm.SourceVersion = System.Data.DataRowVersion.Current;
			parm = command.Parameters.Add(Parameters.TempLocToGroupOnReturn);
			parm.SourceColumn = ColumnNames.TempLocToGroupOnReturn;
			parm.SourceVersion = System.Data.DataRowVersion.Current;
			// The key is bound to the Original version, so a row whose group code was edited is
			// still found by its old code. The new code is written from the Current version in the
			// SET list.
			parm = command.Parameters.Add(Parameters.Code);
			parm.SourceColumn = ColumnNames.Code;
			parm.SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Deletes by group code only, so LG_GROUP acts as the row key for both delete and update.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder commandText = new System.Text.StringBuilder();
			commandText.AppendLine("Delete From " + this.Table);
			commandText.AppendLine("Where");
			commandText.AppendLine("LG_GROUP = ?");
			command.CommandText = commandText.ToString();

			System.Data.OleDb.OleDbParameter parm = null;
			parm = command.Parameters.Add(Parameters.Code);
			parm.SourceColumn = ColumnNames.Code;
			// A deleted DataRow has no Current version, so the key must come from Original for the
			// adapter to bind it.
			parm.SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}

		#endregion
				
		#region Oracle SQL INSERT UPDATE DELETE
		
		/// <summary>
		/// Oracle statements use numbered ":n" markers. Oracle commands bind by position unless
		/// BindByName is set, so parameter add order must match marker order, and the "@" names on
		/// ParametersOracle are not matched to the markers.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();

			System.Text.StringBuilder commandText = new System.Text.StringBuilder();
			commandText.AppendLine("Insert Into " + this.Table);
			commandText.AppendLine("(LG_ALLOW_NGRETURN, LG_GROUP, LG_MSG_GRETURN, LG_RETURN_HERE)");
			commandText.AppendLine("Values");
			commandText.AppendLine("(:1, :2, :3, :4)");
			command.CommandText = commandText.ToString();

			// The array only keeps references for setting SourceColumn and SourceVersion; the
			// command uses its own Parameters collection.
			Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[4];
			parms[0] = command.Parameters.Add(ParametersOracle.AllowNonGroupReturn);
			parms[0].SourceColumn = ColumnNames.AllowNonGroupReturn;
			parms[0].SourceVersion = System.Data.DataRowVersion.Current;
			parms[1] = command.Parameters.Add(ParametersOracle.Code);
			parms[1].SourceColumn = ColumnNames.Code;
			parms[1].SourceVersion = System.Data.DataRowVersion.Current;
			parms[2] = command.Parameters.Add(ParametersOracle.MessageGroupNonLocOnReturn);
			parms[2].SourceColumn = ColumnNames.MessageGroupNonLocOnReturn;
			parms[2].SourceVersion = System.Data.DataRowVersion.Current;
			parms[3] = command.Parameters.Add(ParametersOracle.TempLocToGroupOnReturn);
			parms[3].SourceColumn = ColumnNames.TempLocToGroupOnReturn;
			parms[3].SourceVersion = System.Data.DataRowVersion.Current;

			return command;		
		}

		/// <summary>
		/// Mirrors the OLE DB update: markers :1 to :4 take Current values and :5 takes the
		/// Original group code, so an edited key still locates the stored row.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder commandText = new System.Text.StringBuilder();
			commandText.AppendLine("Update " + this.Table);
			commandText.AppendLine("Set ");
			commandText.AppendLine("LG_ALLOW_NGRETURN = :1,");
			commandText.AppendLine("LG_GROUP = :2,");
			commandText.AppendLine("LG_MSG_GRETURN = :3,");
			commandText.AppendLine("LG_RETURN_HERE = :4");
			commandText.AppendLine("Where");
			commandText.AppendLine("LG_GROUP = :5");
			command.CommandText = commandText.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[5];
			parms[0] = command.Parameters.Add(ParametersOracle.AllowNonGroupReturn);
			parms[0].SourceColumn = ColumnNames.AllowNonGroupReturn;
			parms[0].SourceVersion = System.Data.DataRowVersion.Current;
			parms[1] = command.Parameters.Add(ParametersOracle.Code);
			parms[1].SourceColumn = ColumnNames.Code;
			parms[1].SourceVersion = System.Data.DataRowVersion.Current;
			parms[2] = command.Parameters.Add(ParametersOracle.MessageGroupNonLocOnReturn);
			parms[2].SourceColumn = ColumnNames.MessageGroupNonLocOnReturn;
			parms[2].SourceVersion = System.Data.DataRowVersion.Current;
			parms[3] = command.Parameters.Add(ParametersOracle.TempLocToGroupOnReturn);
			parms[3].SourceColumn = ColumnNames.TempLocToGroupOnReturn;
			parms[3].SourceVersion = System.Data.DataRowVersion.Current;
			parms[4] = command.Parameters.Add(ParametersOracle.Code);
			parms[4].SourceColumn = ColumnNames.Code;
			parms[4].SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Mirrors the OLE DB delete, binding the single key from the Original row version.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder commandText = new System.Text.StringBuilder();
			commandText.AppendLine("Delete From " + this.Table);
			commandText.AppendLine("Where");
			commandText.AppendLine("LG_GROUP = :1");
			command.CommandText = commandText.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[1];
			parms[0] = command.Parameters.Add(ParametersOracle.Code);
			parms[0].SourceColumn = ColumnNames.Code;
			parms[0].SourceVersion = System.Data.DataRowVersion.Original;

			return command;
		}		
		
		#endregion				

		/// <summary>
		/// Gives typed access to WHERE parameters for the four columns. Each column property asks
		/// the tear-off once and caches the result, so a parameter is registered with the entity's
		/// query only on first read after construction.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
	
			public Talratix.Data.Core.WhereParameter AllowNonGroupReturn
			{
				get
				{
					// The null check is the only guard against adding duplicate parameters.
					// Resetting these fields without flushing the query would register a second
					// parameter for the same column.
					if(this.allowNonGroupReturn == null)
					{
						this.allowNonGroupReturn = TearOff.AllowNonGroupReturn;
					}
					
					return this.allowNonGroupReturn;
				}
			}

			public Talratix.Data.Core.WhereParameter Code
			{
				get
				{
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}
					
					return this.code;
				}
			}

			public Talratix.Data.Core.WhereParameter MessageGroupNonLocOnReturn
			{
				get
				{
					if(this.messageGroupNonLocOnReturn == null)
					{
						this.messageGroupNonLocOnReturn = TearOff.MessageGroupNonLocOnReturn;
					}
					
					return this.messageGroupNonLocOnReturn;
				}
			}

			public Talratix.Data.Core.WhereParameter TempLocToGroupOnReturn
			{
				get
				{
					if(this.tempLocToGroupOnReturn == null)
					{
						this.tempLocToGroupOnReturn = TearOff.TempLocToGroupOnReturn;
					}
					
					return this.tempLocToGroupOnReturn;
				}
			}

			/// <summary>
			/// The tear-off is created once per clause and shares this clause's entity through its
			/// whereClause field.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new WhereParameterTearOff(this);
					}
					
					return this.tearOff;
				}
			}
	
			/// <summary>
			/// Uncached builder: each property read decides the provider from the connection
			/// string, creates a WhereParameter for that column and adds it to the query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
	
				public Talratix.Data.Core.WhereParameter AllowNonGroupReturn
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // A connection string that contains "CONNECT_DATA=" selects Oracle
                        // parameters. Any other connection string gets OLE DB parameters.
                        if (this.whereClause.entity.ConnectionString.Contains(@"CONNECT_DATA="))
                        {
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.AllowNonGroupReturn, _LibraryGroups.ParametersOracle.AllowNonGroupReturn);
                        }
                        else
                        {
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.AllowNonGroupReturn, _LibraryGroups.Parameters.AllowNonGroupReturn);
                        }
						
						// Every read of a tear-off property registers a new parameter with the
						// query. The cached properties on WhereClause make sure repeated reads
						// through them add only one.
						this.whereClause.entity.Query.AddWhereParameter(parm);

						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter Code
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (this.whereClause.entity.ConnectionString.Contains(@"CONNECT_DATA="))
                        {
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, _LibraryGroups.ParametersOracle.Code);
                        }
                        else
                        {
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, _LibraryGroups.Parameters.Code);
                        }

						this.whereClause.entity.Query.AddWhereParameter(parm);

						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter MessageGroupNonLocOnReturn
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (this.whereClause.entity.ConnectionString.Contains(@"CONNECT_DATA="))
                        {
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.MessageGroupNonLocOnReturn, _LibraryGroups.ParametersOracle.MessageGroupNonLocOnReturn);
                        }
                        else
                        {
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.MessageGroupNonLocOnReturn, _LibraryGroups.Parameters.MessageGroupNonLocOnReturn);
                        }

						this.whereClause.entity.Query.AddWhereParameter(parm);

						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TempLocToGroupOnReturn
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (this.whereClause.entity.ConnectionString.Contains(@"CONNECT_DATA="))
                        {
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TempLocToGroupOnReturn, _LibraryGroups.ParametersOracle.TempLocToGroupOnReturn);
                        }
                        else
                        {
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TempLocToGroupOnReturn, _LibraryGroups.Parameters.TempLocToGroupOnReturn);
                        }

						this.whereClause.entity.Query.AddWhereParameter(parm);

						return parm;
					}
				}

				public _LibraryGroups.WhereClause whereClause;
			}
		
			/// <summary>
			/// The entity whose ConnectionString and Query the tear-off reads; it is set once in
			/// the constructor.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			private Talratix.Data.Core.WhereParameter allowNonGroupReturn;
			private Talratix.Data.Core.WhereParameter code;
			private Talratix.Data.Core.WhereParameter messageGroupNonLocOnReturn;
			private Talratix.Data.Core.WhereParameter tempLocToGroupOnReturn;
		}

		/// <summary>
		/// Same cached-plus-tear-off layout as WhereClause, for aggregate parameters. These are
		/// built from the column name alone, so no provider check is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
	
			public Talratix.Data.Core.AggregateParameter AllowNonGroupReturn
			{
				get
				{
					if(this.allowNonGroupReturn == null)
					{
						this.allowNonGroupReturn = TearOff.AllowNonGroupReturn;
					}
					
					return this.allowNonGroupReturn;
				}
			}

			public Talratix.Data.Core.AggregateParameter Code
			{
				get
				{
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}
					
					return this.code;
				}
			}

			public Talratix.Data.Core.AggregateParameter MessageGroupNonLocOnReturn
			{
				get
				{
					if(this.messageGroupNonLocOnReturn == null)
					{
						this.messageGroupNonLocOnReturn = TearOff.MessageGroupNonLocOnReturn;
					}
					
					return this.messageGroupNonLocOnReturn;
				}
			}

			public Talratix.Data.Core.AggregateParameter TempLocToGroupOnReturn
			{
				get
				{
					if(this.tempLocToGroupOnReturn == null)
					{
						this.tempLocToGroupOnReturn = TearOff.TempLocToGroupOnReturn;
					}
					
					return this.tempLocToGroupOnReturn;
				}
			}

			/// <summary>
			/// Created once per clause, so every AggregateClause property goes through the same
			/// tear-off bound to this clause's entity.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new AggregateParameterTearOff(this);
					}
					
					return this.tearOff;
				}
			}
	
			/// <summary>
			/// Each property read creates an AggregateParameter for that column and adds it to the
			/// entity's query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
	
				public Talratix.Data.Core.AggregateParameter AllowNonGroupReturn
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parm = new Talratix.Data.Core.AggregateParameter(ColumnNames.AllowNonGroupReturn);
						// Each read adds a new aggregate parameter to the query, so callers should
						// go through the cached AggregateClause properties.
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						
						return parm;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						// Built from the database column name only; no provider-specific parameter
						// object is attached, unlike the where parameters.
						Talratix.Data.Core.AggregateParameter parm = new Talratix.Data.Core.AggregateParameter(ColumnNames.Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						
						return parm;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter MessageGroupNonLocOnReturn
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parm = new Talratix.Data.Core.AggregateParameter(ColumnNames.MessageGroupNonLocOnReturn);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						
						return parm;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter TempLocToGroupOnReturn
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parm = new Talratix.Data.Core.AggregateParameter(ColumnNames.TempLocToGroupOnReturn);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						
						return parm;
					}
				}

			
				private AggregateClause aggregateClause;
			}

			private Talratix.Data.Core.DataEntity entity;
			private AggregateParameterTearOff tearOff;
			
			private Talratix.Data.Core.AggregateParameter allowNonGroupReturn;
			private Talratix.Data.Core.AggregateParameter code;
			private Talratix.Data.Core.AggregateParameter messageGroupNonLocOnReturn;
			private Talratix.Data.Core.AggregateParameter tempLocToGroupOnReturn;
		}
		
		/// <summary>
		/// Same layout again, for HAVING parameters built from column names only.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
	
			public Talratix.Data.Core.HavingParameter AllowNonGroupReturn
			{
				get
				{
					if(this.allowNonGroupReturn == null)
					{
						this.allowNonGroupReturn = TearOff.AllowNonGroupReturn;
					}
					
					return this.allowNonGroupReturn;
				}
			}

			public Talratix.Data.Core.HavingParameter Code
			{
				get
				{
					if(this.code == null)
					{
						this.code = TearOff.Code;
					}
					
					return this.code;
				}
			}

			public Talratix.Data.Core.HavingParameter MessageGroupNonLocOnReturn
			{
				get
				{
					if(this.messageGroupNonLocOnReturn == null)
					{
						this.messageGroupNonLocOnReturn = TearOff.MessageGroupNonLocOnReturn;
					}
					
					return this.messageGroupNonLocOnReturn;
				}
			}

			public Talratix.Data.Core.HavingParameter TempLocToGroupOnReturn
			{
				get
				{
					if(this.tempLocToGroupOnReturn == null)
					{
						this.tempLocToGroupOnReturn = TearOff.TempLocToGroupOnReturn;
					}
					
					return this.tempLocToGroupOnReturn;
				}
			}

			/// <summary>
			/// Lazily created and kept for the life of the clause, which ends when FlushData drops
			/// the clause.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new HavingParameterTearOff(this);
					}
					
					return this.tearOff;
				}
			}
	
			/// <summary>
			/// Holds the clause only to reach its entity's Query; each property read registers a
			/// new HavingParameter.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
	
				public Talratix.Data.Core.HavingParameter AllowNonGroupReturn
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(ColumnNames.AllowNonGroupReturn);
						// Each read adds a new having parameter to the query.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Code
				{
					get
					{
						// Registering happens on every read of this property, so repeated direct
						// reads through TearOff add repeated having parameters.
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(ColumnNames.Code);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				
				public Talratix.Data.Core.HavingParameter MessageGroupNonLocOnReturn
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(ColumnNames.MessageGroupNonLocOnReturn);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
				
				public Talratix.Data.Core.HavingParameter TempLocToGroupOnReturn
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(ColumnNames.TempLocToGroupOnReturn);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						
						return parm;
					}
				}
			} // HavingParameterTearOff
			
			/// <summary>
			/// Set once from the constructor argument; every tear-off read goes through it to reach
			/// the query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private HavingParameterTearOff tearOff;

			private Talratix.Data.Core.HavingParameter allowNonGroupReturn;
			private Talratix.Data.Core.HavingParameter code;
			private Talratix.Data.Core.HavingParameter messageGroupNonLocOnReturn;
			private Talratix.Data.Core.HavingParameter tempLocToGroupOnReturn;
		} // HavingClause

		/// <summary>
		/// Maps each friendly property name to its database column. These values feed the base
		/// accessors, SourceColumn on every command, the where, aggregate and having parameters,
		/// and GetColumnDBName. The property names must match those on Parameters for GetTable to
		/// resolve them.
		/// </summary>
		public class ColumnNames
		{
			
			public static string AllowNonGroupReturn
			{
				get { return "LG_ALLOW_NGRETURN"; }
			}

			public static string Code
			{
				get { return "LG_GROUP"; }
			}

			public static string MessageGroupNonLocOnReturn
			{
				get { return "LG_MSG_GRETURN"; }
			}

			public static string TempLocToGroupOnReturn
			{
				get { return "LG_RETURN_HERE"; }
			}			
		}

        /// <summary>
        /// Exact inverse of ColumnNames, used by GetColumnFriendlyName and so by the column
        /// renaming in SetCodeColumns. A column added to one class needs its mirror in the other.
        /// </summary>
        public class ColumnDBNames
		{
			
			public static string LG_ALLOW_NGRETURN
			{
				get { return "AllowNonGroupReturn"; }
			}

			public static string LG_GROUP
			{
				get { return "Code"; }
			}

			public static string LG_MSG_GRETURN
			{
				get { return "MessageGroupNonLocOnReturn"; }
			}

			public static string LG_RETURN_HERE
			{
				get { return "TempLocToGroupOnReturn"; }
			}			
		}

		/// <summary>
		/// OLE DB parameter definitions. Each getter builds a new object, so one command can add
		/// the same column twice (as the update does for Code) and several commands can be built
		/// without sharing instances.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter AllowNonGroupReturn
			{
				get
				{
					// Size 1 limits this flag column to one wide character; GetTable reports that
					// size as the column length.
					return new System.Data.OleDb.OleDbParameter("@LG_ALLOW_NGRETURN", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}			

			public static System.Data.OleDb.OleDbParameter Code
			{
				get
				{
					// The group code allows up to 30 wide characters, the largest size among the
					// four columns.
					return new System.Data.OleDb.OleDbParameter("@LG_GROUP", System.Data.OleDb.OleDbType.VarWChar, 30);
				}
			}			

			public static System.Data.OleDb.OleDbParameter MessageGroupNonLocOnReturn
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@LG_MSG_GRETURN", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}			

			public static System.Data.OleDb.OleDbParameter TempLocToGroupOnReturn
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@LG_RETURN_HERE", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}
		}
				
		/// <summary>
		/// Oracle counterparts of Parameters, with the same names and sizes, using NVarchar2. Each
		/// getter also builds a new object per call.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter AllowNonGroupReturn
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@LG_ALLOW_NGRETURN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}			

			public static Oracle.ManagedDataAccess.Client.OracleParameter Code
			{
				get
				{
					// Matches the OLE DB Code parameter: NVarchar2 of size 30, so both providers
					// report the same key length.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@LG_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
				}
			}			

			public static Oracle.ManagedDataAccess.Client.OracleParameter MessageGroupNonLocOnReturn
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@LG_MSG_GRETURN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}			

			public static Oracle.ManagedDataAccess.Client.OracleParameter TempLocToGroupOnReturn
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@LG_RETURN_HERE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}
		}
		
		/// <summary>
		/// Target of the reflective lookup in GetCodeColumn. Any public static property added here,
		/// named like a friendly column and returning Dictionary&lt;string, string&gt;, becomes
		/// that column's code map.
		/// </summary>
		public class _LibraryGroupsCodes
		{
			public _LibraryGroupsCodes()
			{
			}
		}

        /// <summary>
        /// Target of the reflective construction in GetCodeColumnData. A public instance property
        /// named after a friendly column and returning Dictionary&lt;object, object&gt; supplies
        /// that column's value map.
        /// </summary>
        public class _LibraryGroupsCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            public _LibraryGroupsCodeValues()
            {
                this.db = string.Empty;
            }
            /// <summary>
            /// This four-string signature is the one GetCodeColumnData looks up by reflection. It
            /// copies the connection strings into the base class's ConnectString properties in CAT,
            /// LIB, LOCAL, STATS order.
            /// </summary>
            public _LibraryGroupsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
            private string db;

        }
	}
}
