/*
 * Maps rows of the OPAC_BUTTONS table in the CAT database onto the DataEntity base, exposing its
 * nine columns as typed properties stored under the database names held in ColumnNames. Where,
 * Aggregate and Having clause objects are built on first use, and their per-column properties
 * create parameters and register them on the entity's Query until FlushData discards the objects.
 * Reflection over the nested name and parameter classes converts between names like OB_POSX and
 * XPosition, builds Table metadata and drives SetCodeColumns. Insert, update and delete commands
 * come in OleDb and Oracle forms, binding parameters by position and keying rows on
 * OB_BUTTON_NAME.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
namespace Talratix.Data
{
    /// <summary>
    /// Abstract, so callers work through a concrete subclass; everything table-specific lives here,
    /// while loading, saving and the Query object come from DataEntity.
    /// </summary>
    public abstract class _OpacButtons : DataEntity
    {
        /// <summary>
        /// Fixes the table identity before any command or query is built, because
        /// CreateInsertCommand and the other builders read this.Table when they assemble their SQL.
        /// </summary>
        public _OpacButtons()
        {
            // Every generated INSERT, UPDATE and DELETE statement targets this name; GetTable and
            // GetTableAndCodeValues repeat it as a literal, so a change here must be made there
            // too.
            this.Table = "OPAC_BUTTONS";
            this.IsView = false;
            // Selects the CAT database for this entity; GetTable reports the same value through
            // DataEntity.TalratixDatabase.CAT.ToString().
            this.DatabaseValue = DataEntity.TalratixDatabase.CAT;
            // With CodeColumns false, GetCodeColumn returns an empty dictionary, GetCodeColumnData
            // returns an empty CodeValues and SetCodeColumns only renames columns, so no code
            // lookup reaches the database.
            this.CodeColumns = false;
        }

        #region public properties

        /// <summary>
        /// Stored in OB_BUTTON_NAME; this column is also the row key in the UPDATE and DELETE WHERE
        /// clauses, and its parameters are sized for 20 characters.
        /// </summary>
        public  string ButtonName
        {
            get
            {
                // The base accessor is keyed by the database column name, not the friendly name,
                // so the property works only while the loaded DataTable still uses OB_ names.
                return this.GetString(ColumnNames.ButtonName);
            }

            set
            {
                 this.SetString(ColumnNames.ButtonName, value);
            }
        }


        /// <summary>
        /// Stored in OB_FILE_NAME; its OleDb and Oracle parameters are sized for 75 characters.
        /// </summary>
        public  string FileName
        {
            get
            {
                return this.GetString(ColumnNames.FileName);
            }

            set
            {
                 this.SetString(ColumnNames.FileName, value);
            }
        }


        /// <summary>
        /// Stored in OB_POSITION as an integer; the property is nullable so it can represent a row
        /// without a value.
        /// </summary>
        public  int? Position
        {
            get
            {
                return this.GetInt(ColumnNames.Position);
            }

            set
            {
                 this.SetInt(ColumnNames.Position, value);
            }
        }


        /// <summary>
        /// Stored in OB_POSX; ColumnDBNames maps that database name back to the friendly name
        /// XPosition.
        /// </summary>
        public  int? XPosition
        {
            get
            {
                return this.GetInt(ColumnNames.XPosition);
            }

            set
            {
                 this.SetInt(ColumnNames.XPosition, value);
            }
        }


        /// <summary>
        /// Stored in OB_POSY, the counterpart of XPosition, and likewise bound as a 32-bit integer
        /// parameter.
        /// </summary>
        public  int? YPosition
        {
            get
            {
                return this.GetInt(ColumnNames.YPosition);
            }

            set
            {
                 this.SetInt(ColumnNames.YPosition, value);
            }
        }


        /// <summary>
        /// Stored in OB_SCREEN_NAME; parameters allow up to 25 characters.
        /// </summary>
        public  string ScreenName
        {
            get
            {
                return this.GetString(ColumnNames.ScreenName);
            }

            set
            {
                 this.SetString(ColumnNames.ScreenName, value);
            }
        }


        /// <summary>
        /// Stored in OB_TITLE; parameters allow only 15 characters, the shortest text column after
        /// Visible.
        /// </summary>
        public  string Title
        {
            get
            {
                return this.GetString(ColumnNames.Title);
            }

            set
            {
                 this.SetString(ColumnNames.Title, value);
            }
        }


        /// <summary>
        /// Stored in OB_USE_FOR; parameters allow up to 20 characters.
        /// </summary>
        public  string UseFor
        {
            get
            {
                return this.GetString(ColumnNames.UseFor);
            }

            set
            {
                 this.SetString(ColumnNames.UseFor, value);
            }
        }


        /// <summary>
        /// A string rather than a bool, stored in OB_VISIBLE; both parameter definitions give it a
        /// size of a single character.
        /// </summary>
        public  string Visible
        {
            get
            {
                return this.GetString(ColumnNames.Visible);
            }

            set
            {
                 this.SetString(ColumnNames.Visible, value);
            }
        }


        #endregion
    
        #region Where Clause
            /// <summary>
            /// Null until Where is first read and reset to null by FlushData, so its lifetime spans
            /// one query-building session.
            /// </summary>
            WhereClause whereClause;

            /// <summary>
            /// Creates the clause once and then returns the same instance, which is what lets
            /// WhereClause cache one parameter per column across repeated reads such as
            /// Where.Title.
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

        #endregion

        #region Aggregate Clause
            /// <summary>
            /// Null until Aggregate is first read; FlushData clears it along with the other two
            /// clause fields.
            /// </summary>
            AggregateClause aggregateClause;

            /// <summary>
            /// Same lazy pattern as Where: the first read builds an AggregateClause over this
            /// entity and later reads reuse it, keeping its cached per-column parameters.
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

        #endregion

        #region Having Clause

            /// <summary>
            /// Null until Having is first read; cleared by FlushData.
            /// </summary>
            HavingClause havingClause;
            /// <summary>
            /// Lazily builds one HavingClause per entity so its cached HavingParameter objects
            /// survive between reads until the next flush.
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

        /// <summary>
        /// Drops all three clause objects before the base flush so the next Where, Aggregate or
        /// Having access builds fresh clauses with empty caches instead of handing back parameters
        /// created before the flush.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        /// <summary>
        /// Converts a database column name into its friendly name by reading the static property of
        /// that name on ColumnDBNames, for example "OB_POSX" gives "XPosition".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty with only a name matches public properties case-sensitively, so
            // "ob_posx" or a friendly name such as "XPosition" finds nothing.
            PropertyInfo pInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (pInfo == null)
            {
                // An unknown name yields an empty string rather than null or an exception;
                // SetCodeColumns relies on this to leave unmapped columns untouched.
                return string.Empty;
            }
            // The properties are static, so the target object is null; each getter returns a
            // string literal.
            return (string)pInfo.GetValue(null, null);
        }

        /// <summary>
        /// The reverse of GetColumnFriendlyName: a friendly name such as "XPosition" is looked up
        /// on ColumnNames and yields "OB_POSX", while an unknown name yields an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo pInfo = typeof(ColumnNames).GetProperty(colName);
            if (pInfo == null)
            {
                return string.Empty;
            }
            return (string)pInfo.GetValue(null, null);
        }

        /// <summary>
        /// Returns the code-to-description map for a friendly column name, taken from a static
        /// Dictionary property of the same name on _OpacButtonsCodes.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts from an empty dictionary so callers always receive a non-null map, even when
            // code columns are off or no property matches.
            Dictionary<string, string> codeColumns = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                // _OpacButtonsCodes declares no properties, so this lookup finds nothing for any
                // column name and the empty dictionary is returned.
                PropertyInfo pInfo = typeof(_OpacButtonsCodes).GetProperty(colName);
                if (pInfo != null)
                {
                    codeColumns = (Dictionary<string, string>)pInfo.GetValue(null, null);
                }
            }
            return codeColumns;
        }

        /// <summary>
        /// Builds column metadata without touching the database: one Column per property of
        /// Parameters, each carrying its database name, friendly name, type, size, precision, scale
        /// and code map.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columnList = new List<Column>();
            // The column list is driven by the Parameters class, so a property added there becomes
            // a column here and must be an OleDbParameter with a matching ColumnNames entry.
            PropertyInfo[] items = typeof(Parameters).GetProperties();
            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    string colName = items[i].Name;
                    // Resolved through ColumnNames, so a Parameters property whose name has no
                    // counterpart there gets an empty database name.
                    string dbName = this.GetColumnDBName(colName);
                    // Each Parameters getter constructs a new OleDbParameter, so reading its
                    // metadata here never affects parameters already attached to a command.
                    OleDbParameter parameter = (OleDbParameter)items[i].GetValue(null, null);
                    // The DbType is derived from the OleDbType given in Parameters, so VarWChar
                    // columns report "String" and Integer columns report "Int32".
                    string dataType = parameter.DbType.ToString();
                    // Text columns report their declared length, such as 20 for ButtonName or 75
                    // for FileName; integer columns report 0.
                    int size = parameter.Size;
                    // Parameters never sets precision or scale, so both stay at the parameter's
                    // default of 0 for every column.
                    byte precision = parameter.Precision;
                    byte scale = parameter.Scale;
                    // With CodeColumns false this is an empty dictionary for every column.
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // An empty CodeValues is used here; GetTableAndCodeValues is the variant that
                    // fills it.
                    CodeValues codeValues = new CodeValues();
                    Column column = new Column(dbName, colName, dataType, size, precision, scale, codes, codeValues);
                    columnList.Add(column);
                }
            }

            // Name, table and database are literals that repeat the constructor's values, so they
            // must be changed together with it.
            Table table = new Table("OpacButtons", 
                                    "OPAC_BUTTONS",
                DataEntity.TalratixDatabase.CAT.ToString(),
                false, 
                columnList);
            return table;
        }

        /// <summary>
        /// Same column walk as GetTable, but each column's CodeValues comes from GetCodeColumnData,
        /// which can build a code-value object from the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT,
                                           string connectionStringLIB,
                                            string connectionStringLOCAL,
                                           string connectionStringSTATS)
        {
            List<Column> columnList = new List<Column>();
            PropertyInfo[] items = typeof(Parameters).GetProperties();
            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    string colName = items[i].Name;
                    // Database name for the column, for example "OB_SCREEN_NAME" for ScreenName.
                    string dbName = this.GetColumnDBName(colName);
                    OleDbParameter parameter = (OleDbParameter)items[i].GetValue(null, null);
                    string dataType = parameter.DbType.ToString();
                    int size = parameter.Size;
                    byte precision = parameter.Precision;
                    byte scale = parameter.Scale;
                    // The code map is fetched first because GetCodeColumnData only does work when
                    // this map is non-empty.
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // The four connection strings are only passed through; they are used only when
                    // CodeColumns is true and the column has codes.
                    CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column column = new Column(dbName, colName, dataType, size, precision, scale, codes, codeValues);
                    columnList.Add(column);
                }
            }

            Table table = new Table("OpacButtons", 
                                    "OPAC_BUTTONS",
                DataEntity.TalratixDatabase.CAT.ToString(),
                false, 
                columnList);
            return table;
        }

        /// <summary>
        /// Returns the stored code values for one column by reflectively constructing
        /// _OpacButtonsCodeValues and reading the property named after the column.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // The default result is an empty CodeValues, which is what every caller receives while
            // CodeColumns stays false as the constructor sets it.
            CodeValues codeValues = new CodeValues();
            // Both conditions must hold: code columns switched on and a non-empty code map from
            // GetCodeColumn for this column.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_OpacButtons);
                // The nested type is found by its exact name, so renaming _OpacButtonsCodeValues
                // would leave subType null.
                Type subType = type.GetNestedType("_OpacButtonsCodeValues");
                object[] parameters = new object[] { connectionStringCAT,connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                // This signature must match the four-string constructor of _OpacButtonsCodeValues
                // exactly, in the order CAT, LIB, LOCAL, STATS.
                Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                // The constructed instance carries the connection strings on its DataEntityCodes
                // base, which its column properties can then use to load values.
                var instance = subType.GetConstructor(types).Invoke(parameters);

                PropertyInfo pInfo = typeof(_OpacButtonsCodeValues).GetProperty(colName);
                // The property is expected to return a Dictionary<object, object>; a different
                // return type makes this cast throw.
                Dictionary<object, object> propertyValues = (Dictionary<object, object>)pInfo.GetValue(instance, null);
                // An empty result is not added, so the returned CodeValues stays empty for columns
                // without stored values.
                if (propertyValues.Count > 0)
                {
                    codeValues.Add(colName, propertyValues);
                }
            }
            return codeValues;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display: it renames columns to friendly names and,
        /// when code columns are on and addCodes is true, adds string description columns filled
        /// from code maps; it returns the row count.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL,
                                            string connectionStringSTATS, Table seletedTable)
        {
            string newColName = string.Empty;
            // The rename runs whether or not CodeColumns is set, so after this call the table uses
            // friendly names such as XPosition instead of OB_POSX.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // "OB_TITLE" becomes "Title"; a column missing from ColumnDBNames, or already
                // renamed by an earlier call, yields an empty string and keeps its name.
                newColName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(newColName))
                {
                    this.DataTable.Columns[i].ColumnName = newColName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller that already holds the Table metadata can pass it in to skip the
                    // database work inside GetTableAndCodeValues; otherwise it is built here.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Collects one CodeValues per description column added, keyed by the new
                    // column's name, for the row pass below.
                    List<CodeValues> newCodeValues = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column item = seletedTable.Columns[i];
                        bool checkItem = false;
                        // Columns without any codes are skipped, so no description column is
                        // created for them.
                        if (item.CodeValues.Codes.Count > 0)
                        {
                            // Matching is by friendly name, which only works because the rename
                            // loop above has already run.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                checkItem = false;
                                // A description column is only worth adding if at least one code
                                // differs from its description; a map such as {"A":"A","B":"B"}
                                // would just repeat the stored values, so it is skipped.
                                foreach (var code in item.CodeValues.Codes)
                                {
                                    if (!code.Key.Equals(code.Value))
                                    {
                                        checkItem = true;
                                        break;
                                    }
                                }

                                if (checkItem)
                                {
                                    // The new column is named after the friendly name plus "Desc",
                                    // for example "ScreenNameDesc", and always holds strings.
                                    DataColumn newCol = new DataColumn(item.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(newCol);
                                    CodeValues codeValue = new CodeValues();
                                    // The code map is registered under the same "Desc" name so the
                                    // row pass can find it by column name.
                                    codeValue.Add(item.FriendlyName + "Desc", item.CodeValues.Codes);
                                    newCodeValues.Add(codeValue);
                                }
                            }
                        }
                    }

                    // When no description column was added, the row pass is skipped entirely.
                    if (newCodeValues.Count > 0)
                    {
                        DataRow row;
                        string tmpCol = string.Empty;
                        string colKey = string.Empty;
                        string codeVal = string.Empty;
                        string colDesc = string.Empty;
                        CodeValues codeValue;
                        // Every row visits every column, but only columns that end in "Desc" and
                        // have a registered code map are filled.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            row = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // The check is case-sensitive, while the lookup below ignores
                                // case.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // A column that happens to end in "Desc" but was not added
                                    // above finds no entry and is left untouched.
                                    codeValue = newCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (codeValue != null)
                                    {
                                        // Stripping the four-character suffix recovers the source
                                        // column, so "ScreenNameDesc" reads from "ScreenName".
                                        tmpCol = colDesc.Remove(colDesc.Length - 4); 
                                        // For a map {"A":"Alpha"}, a row whose ScreenName is "A"
                                        // gets "Alpha"; a value of "B" is not a key, and a value
                                        // that is not a string cannot be cast, so either falls
                                        // through to the catch.
                                        try
                                        {
                                            codeVal = (string)row[tmpCol];
                                            row[colDesc] = codeValue.Codes[codeVal];
                                        }
                                        catch
                                        {
                                            // Any failure copies the raw source value into the
                                            // description column, so the column is never left
                                            // blank because of an unknown code.
                                            row[colDesc] = row[tmpCol];
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            // The count is returned on every path, including when the code logic is skipped.
            return this.DataTable.Rows.Count;
        }

        #region Create Commands
        /// <summary>
        /// OleDb binds ? placeholders strictly by position, so the parameters below must be added
        /// in the same order as the column list in the SQL.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand command = new OleDbCommand();
        
            StringBuilder sb = new StringBuilder();
            // Uses this.Table from the constructor, so the statement always targets OPAC_BUTTONS
            // unless a subclass changes it.
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(OB_BUTTON_NAME, OB_FILE_NAME, OB_POSITION, OB_POSX, OB_POSY, OB_SCREEN_NAME, OB_TITLE, OB_USE_FOR, OB_VISIBLE)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
        
            command.CommandText = sb.ToString();
        
            OleDbParameter param;
		
			// Each parameter takes its value from the current version of the row's column during
			// an adapter update; SourceColumn uses the OB_ database name.
			param = command.Parameters.Add(Parameters.ButtonName); 
			param.SourceColumn = ColumnNames.ButtonName;
			param.SourceVersion = DataRowVersion.Current;		
			param = command.Parameters.Add(Parameters.FileName); 
			param.SourceColumn = ColumnNames.FileName;
			param.SourceVersion = DataRowVersion.Current;		
			// Integer columns use parameters of size 0, as integers are fixed-size and need no
			// length.
			param = command.Parameters.Add(Parameters.Position); 
			param.SourceColumn = ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Current;		
			param = command.Parameters.Add(Parameters.XPosition); 
			param.SourceColumn = ColumnNames.XPosition;
			param.SourceVersion = DataRowVersion.Current;		
			param = command.Parameters.Add(Parameters.YPosition); 
			param.SourceColumn = ColumnNames.YPosition;
			param.SourceVersion = DataRowVersion.Current;		
			param = command.Parameters.Add(Parameters.ScreenName); 
			param.SourceColumn = ColumnNames.ScreenName;
			param.SourceVersion = DataRowVersion.Current;		
			param = command.Parameters.Add(Parameters.Title); 
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;		
			param = command.Parameters.Add(Parameters.UseFor); 
			param.SourceColumn = ColumnNames.UseFor;
			param.SourceVersion = DataRowVersion.Current;		
			// Visible is the ninth parameter, matching the last ? in the VALUES list.
			param = command.Parameters.Add(Parameters.Visible); 
			param.SourceColumn = ColumnNames.Visible;
			param.SourceVersion = DataRowVersion.Current;		
        
            return command;
        }
    
        /// <summary>
        /// Builds an UPDATE with ten positional parameters: nine new values followed by the key
        /// used to find the row.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand command = new OleDbCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            // OB_BUTTON_NAME is itself among the SET columns, so an update can rename a button.
            sb.AppendLine("OB_BUTTON_NAME = ?,");
            sb.AppendLine("OB_FILE_NAME = ?,");
            sb.AppendLine("OB_POSITION = ?,");
            sb.AppendLine("OB_POSX = ?,");
            sb.AppendLine("OB_POSY = ?,");
            sb.AppendLine("OB_SCREEN_NAME = ?,");
            sb.AppendLine("OB_TITLE = ?,");
            sb.AppendLine("OB_USE_FOR = ?,");
            sb.AppendLine("OB_VISIBLE = ?");
            sb.AppendLine("Where");
            // The row is located by button name alone, so OB_BUTTON_NAME is expected to identify a
            // single row.
            sb.AppendLine("OB_BUTTON_NAME = ?");

            command.CommandText = sb.ToString();

            OleDbParameter param;

            // The first nine parameters read current row values, matching the nine SET
            // placeholders in order.
            param = command.Parameters.Add(Parameters.ButtonName);
            param.SourceColumn = ColumnNames.ButtonName;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(Parameters.FileName);
            param.SourceColumn = ColumnNames.FileName;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(Parameters.Position);
            param.SourceColumn = ColumnNames.Position;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(Parameters.XPosition);
            param.SourceColumn = ColumnNames.XPosition;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(Parameters.YPosition);
            param.SourceColumn = ColumnNames.YPosition;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(Parameters.ScreenName);
            param.SourceColumn = ColumnNames.ScreenName;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(Parameters.Title);
            param.SourceColumn = ColumnNames.Title;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(Parameters.UseFor);
            param.SourceColumn = ColumnNames.UseFor;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(Parameters.Visible);
            param.SourceColumn = ColumnNames.Visible;
            param.SourceVersion = DataRowVersion.Current;
            // The tenth parameter reads the original version, so a row loaded as "Search" and
            // renamed to "Find" runs SET OB_BUTTON_NAME = 'Find' ... WHERE OB_BUTTON_NAME =
            // 'Search' and still finds its row.
            param = command.Parameters.Add(Parameters.ButtonName);
            param.SourceColumn = ColumnNames.ButtonName;
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Deletes by button name, the same key the update uses.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("OB_BUTTON_NAME = ?");

            command.CommandText = sb.ToString();

            OleDbParameter param;

            param = command.Parameters.Add(Parameters.ButtonName);
            param.SourceColumn = ColumnNames.ButtonName;
            // A deleted DataRow only exposes its original version, so the key must be read from
            // Original; asking a deleted row for its current value raises an error.
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }


        /// <summary>
        /// This method will construct an Insert Command for the entity.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            // The numbered placeholders :1 to :9 are matched by position because BindByName is not
            // set on the command, so the Add order below must follow the column list.
            OracleCommand command = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(OB_BUTTON_NAME, OB_FILE_NAME, OB_POSITION, OB_POSX, OB_POSY, OB_SCREEN_NAME, OB_TITLE, OB_USE_FOR, OB_VISIBLE)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");

            command.CommandText = sb.ToString();

            OracleParameter param;

            // ParametersOracle supplies Oracle-typed parameters; their "@" names never appear in
            // the SQL, which is another reason binding must stay positional.
            param = command.Parameters.Add(ParametersOracle.ButtonName);
            param.SourceColumn = ColumnNames.ButtonName;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.FileName);
            param.SourceColumn = ColumnNames.FileName;
            param.SourceVersion = DataRowVersion.Current;
            // Position is bound as Int32 with no size, unlike the text parameters.
            param = command.Parameters.Add(ParametersOracle.Position);
            param.SourceColumn = ColumnNames.Position;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.XPosition);
            param.SourceColumn = ColumnNames.XPosition;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.YPosition);
            param.SourceColumn = ColumnNames.YPosition;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.ScreenName);
            param.SourceColumn = ColumnNames.ScreenName;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.Title);
            param.SourceColumn = ColumnNames.Title;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.UseFor);
            param.SourceColumn = ColumnNames.UseFor;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.Visible);
            param.SourceColumn = ColumnNames.Visible;
            param.SourceVersion = DataRowVersion.Current;

            return command;
        }


        /// <summary>
        /// This method will construct an Update Command for the entity.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            // Same shape as the OleDb update, with :1 to :10 in place of the ? markers.
            OracleCommand command = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("OB_BUTTON_NAME = :1,");
            sb.AppendLine("OB_FILE_NAME = :2,");
            sb.AppendLine("OB_POSITION = :3,");
            sb.AppendLine("OB_POSX = :4,");
            sb.AppendLine("OB_POSY = :5,");
            sb.AppendLine("OB_SCREEN_NAME = :6,");
            sb.AppendLine("OB_TITLE = :7,");
            sb.AppendLine("OB_USE_FOR = :8,");
            sb.AppendLine("OB_VISIBLE = :9");
            sb.AppendLine("Where");
            // :10 is the key slot, filled from the original button name by the last parameter
            // added.
            sb.AppendLine("OB_BUTTON_NAME = :10");

            command.CommandText = sb.ToString();

            OracleParameter param;

            param = command.Parameters.Add(ParametersOracle.ButtonName);
            param.SourceColumn = ColumnNames.ButtonName;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.FileName);
            param.SourceColumn = ColumnNames.FileName;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.Position);
            param.SourceColumn = ColumnNames.Position;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.XPosition);
            param.SourceColumn = ColumnNames.XPosition;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.YPosition);
            param.SourceColumn = ColumnNames.YPosition;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.ScreenName);
            param.SourceColumn = ColumnNames.ScreenName;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.Title);
            param.SourceColumn = ColumnNames.Title;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.UseFor);
            param.SourceColumn = ColumnNames.UseFor;
            param.SourceVersion = DataRowVersion.Current;
            param = command.Parameters.Add(ParametersOracle.Visible);
            param.SourceColumn = ColumnNames.Visible;
            param.SourceVersion = DataRowVersion.Current;
            // Reading the original version lets an update that changes the button name still match
            // the stored row.
            param = command.Parameters.Add(ParametersOracle.ButtonName);
            param.SourceColumn = ColumnNames.ButtonName;
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }


        /// <summary>
        /// This methods will construct the Delete command.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            // Oracle form of the delete, keyed on the original button name through :1.
            OracleCommand command = new OracleCommand();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("OB_BUTTON_NAME = :1");

            command.CommandText = sb.ToString();

            OracleParameter param;

            param = command.Parameters.Add(ParametersOracle.ButtonName);
            param.SourceColumn = ColumnNames.ButtonName;
            // As in the OleDb delete, only the original version is available on a deleted row.
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }
        #endregion
    

        /// <summary>
        /// Per-entity collection of WHERE parameters; each column property hands out a parameter
        /// that has already been added to the entity's Query.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// The entity is kept so the tear-off can read its connection string and reach its
            /// Query.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Private, but the nested tear-off class can read it because nested types share access
            /// to their enclosing type's private members.
            /// </summary>
            private DataEntity entity;

            /// <summary>
            /// The first read creates and registers a parameter through the tear-off, and later
            /// reads return that same object, so the condition is added to the query only once.
            /// </summary>
            public WhereParameter  ButtonName
            {
                get
                {
                    if (buttonName == null)
                    {
                       buttonName = TearOff.ButtonName;
                    }
                    return buttonName;
                }
            }


            /// <summary>
            /// Cached like ButtonName, so repeated reads of FileName refer to one condition.
            /// </summary>
            public WhereParameter  FileName
            {
                get
                {
                    if (fileName == null)
                    {
                       fileName = TearOff.FileName;
                    }
                    return fileName;
                }
            }


            /// <summary>
            /// Same caching pattern for Position.
            /// </summary>
            public WhereParameter  Position
            {
                get
                {
                    if (position == null)
                    {
                       position = TearOff.Position;
                    }
                    return position;
                }
            }


            /// <summary>
            /// Same caching pattern for XPosition.
            /// </summary>
            public WhereParameter  XPosition
            {
                get
                {
                    if (xPosition == null)
                    {
                       xPosition = TearOff.XPosition;
                    }
                    return xPosition;
                }
            }


            public WhereParameter  YPosition
            {
                get
                {
                    if (yPosition == null)
                    {
                       yPosition = TearOff.YPosition;
                    }
                    return yPosition;
                }
            }


            public WhereParameter  ScreenName
            {
                get
                {
                    if (screenName == null)
                    {
                       screenName = TearOff.ScreenName;
                    }
                    return screenName;
                }
            }


            public WhereParameter  Title
            {
                get
                {
                    if (title == null)
                    {
                       title = TearOff.Title;
                    }
                    return title;
                }
            }


            public WhereParameter  UseFor
            {
                get
                {
                    if (useFor == null)
                    {
                       useFor = TearOff.UseFor;
                    }
                    return useFor;
                }
            }


            /// <summary>
            /// Last of the nine cached properties; reads after the first return the stored object.
            /// </summary>
            public WhereParameter  Visible
            {
                get
                {
                    if (visible == null)
                    {
                       visible = TearOff.Visible;
                    }
                    return visible;
                }
            }


            /// <summary>
            /// Backing fields stay null until their property is first read, and live as long as
            /// this WhereClause; FlushData resets them by replacing the clause.
            /// </summary>
            private WhereParameter buttonName;

            private WhereParameter  fileName;

            private WhereParameter  position;

            private WhereParameter  xPosition;

            private WhereParameter  yPosition;

            private WhereParameter  screenName;

            private WhereParameter  title;

            private WhereParameter  useFor;

            private WhereParameter  visible;

            /// <summary>
            /// Created on the first cached read or by direct TearOff access, and shared by all nine
            /// properties.
            /// </summary>
            WhereParameterTearOff tearOff;


            /// <summary>
            /// Callers that need a second condition on the same column use TearOff directly,
            /// because each of its reads makes and registers a new parameter.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }
                    return tearOff;
                }
            }


            /// <summary>
            /// Uncached factory behind WhereClause: every property read builds a WhereParameter for
            /// one column and adds it to the owning entity's Query.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// Public field pointing back to the owning clause, through which the tear-off
                /// reaches the entity.
                /// </summary>
                public WhereClause whereClause;

                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// Each read creates and registers a new parameter, so reading ButtonName twice
                /// adds two conditions on OB_BUTTON_NAME.
                /// </summary>
                public WhereParameter  ButtonName
                {
                    get
                    {
                        WhereParameter wParam;
                        // A connection string containing "CONNECT_DATA=" selects the Oracle
                        // parameter type; any other string selects OleDb. String.Contains is
                        // case-sensitive, so "connect_data=" falls to the OleDb branch.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.ButtonName, _OpacButtons.ParametersOracle.ButtonName);
                        }
                        else
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.ButtonName, _OpacButtons.Parameters.ButtonName);
                        }

                        // Registration happens before the caller can set a value or operator on
                        // the returned parameter, so the Query holds the same object the caller
                        // then configures.
                        whereClause.entity.Query.AddWhereParameter(wParam);
                        return wParam;
                    }
                }


                /// <summary>
                /// Same provider choice as ButtonName, using the 75-character FileName parameter
                /// definitions.
                /// </summary>
                public WhereParameter  FileName
                {
                    get
                    {
                        WhereParameter wParam;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.FileName, _OpacButtons.ParametersOracle.FileName);
                        }
                        else
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.FileName, _OpacButtons.Parameters.FileName);
                        }

                        whereClause.entity.Query.AddWhereParameter(wParam);
                        return wParam;
                    }
                }


                /// <summary>
                /// Chooses between an Oracle Int32 and an OleDb Integer parameter for OB_POSITION.
                /// </summary>
                public WhereParameter  Position
                {
                    get
                    {
                        WhereParameter wParam;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.Position, _OpacButtons.ParametersOracle.Position);
                        }
                        else
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.Position, _OpacButtons.Parameters.Position);
                        }

                        whereClause.entity.Query.AddWhereParameter(wParam);
                        return wParam;
                    }
                }


                /// <summary>
                /// Same selection for OB_POSX.
                /// </summary>
                public WhereParameter  XPosition
                {
                    get
                    {
                        WhereParameter wParam;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.XPosition, _OpacButtons.ParametersOracle.XPosition);
                        }
                        else
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.XPosition, _OpacButtons.Parameters.XPosition);
                        }

                        whereClause.entity.Query.AddWhereParameter(wParam);
                        return wParam;
                    }
                }


                public WhereParameter  YPosition
                {
                    get
                    {
                        WhereParameter wParam;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.YPosition, _OpacButtons.ParametersOracle.YPosition);
                        }
                        else
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.YPosition, _OpacButtons.Parameters.YPosition);
                        }

                        whereClause.entity.Query.AddWhereParameter(wParam);
                        return wParam;
                    }
                }


                /// <summary>
                /// Same selection for OB_SCREEN_NAME, sized for 25 characters in both providers.
                /// </summary>
                public WhereParameter  ScreenName
                {
                    get
                    {
                        WhereParameter wParam;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.ScreenName, _OpacButtons.ParametersOracle.ScreenName);
                        }
                        else
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.ScreenName, _OpacButtons.Parameters.ScreenName);
                        }

                        whereClause.entity.Query.AddWhereParameter(wParam);
                        return wParam;
                    }
                }


                public WhereParameter  Title
                {
                    get
                    {
                        WhereParameter wParam;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.Title, _OpacButtons.ParametersOracle.Title);
                        }
                        else
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.Title, _OpacButtons.Parameters.Title);
                        }

                        whereClause.entity.Query.AddWhereParameter(wParam);
                        return wParam;
                    }
                }


                public WhereParameter  UseFor
                {
                    get
                    {
                        WhereParameter wParam;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.UseFor, _OpacButtons.ParametersOracle.UseFor);
                        }
                        else
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.UseFor, _OpacButtons.Parameters.UseFor);
                        }

                        whereClause.entity.Query.AddWhereParameter(wParam);
                        return wParam;
                    }
                }


                /// <summary>
                /// Same selection for OB_VISIBLE, whose parameters take a single character.
                /// </summary>
                public WhereParameter  Visible
                {
                    get
                    {
                        WhereParameter wParam;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.Visible, _OpacButtons.ParametersOracle.Visible);
                        }
                        else
                        {
                            wParam = new WhereParameter(_OpacButtons.ColumnNames.Visible, _OpacButtons.Parameters.Visible);
                        }

                        whereClause.entity.Query.AddWhereParameter(wParam);
                        return wParam;
                    }
                }

            }

        }

        /// <summary>
        /// Per-entity collection of aggregate parameters, built and cached the same way as
        /// WhereClause.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            private DataEntity entity;

            /// <summary>
            /// The first read registers a new AggregateParameter through the tear-off; later reads
            /// reuse it, so the aggregate is added once.
            /// </summary>
            public AggregateParameter  ButtonName
            {
                get
                {
                    if (buttonName == null)
                    {
                       buttonName = TearOff.ButtonName;
                    }
                    return buttonName;
                }
            }

            /// <summary>
            /// Cached the same way for FileName.
            /// </summary>
            public AggregateParameter  FileName
            {
                get
                {
                    if (fileName == null)
                    {
                       fileName = TearOff.FileName;
                    }
                    return fileName;
                }
            }

            /// <summary>
            /// Cached the same way for Position.
            /// </summary>
            public AggregateParameter  Position
            {
                get
                {
                    if (position == null)
                    {
                       position = TearOff.Position;
                    }
                    return position;
                }
            }

            public AggregateParameter  XPosition
            {
                get
                {
                    if (xPosition == null)
                    {
                       xPosition = TearOff.XPosition;
                    }
                    return xPosition;
                }
            }

            public AggregateParameter  YPosition
            {
                get
                {
                    if (yPosition == null)
                    {
                       yPosition = TearOff.YPosition;
                    }
                    return yPosition;
                }
            }

            public AggregateParameter  ScreenName
            {
                get
                {
                    if (screenName == null)
                    {
                       screenName = TearOff.ScreenName;
                    }
                    return screenName;
                }
            }

            public AggregateParameter  Title
            {
                get
                {
                    if (title == null)
                    {
                       title = TearOff.Title;
                    }
                    return title;
                }
            }

            public AggregateParameter  UseFor
            {
                get
                {
                    if (useFor == null)
                    {
                       useFor = TearOff.UseFor;
                    }
                    return useFor;
                }
            }

            public AggregateParameter  Visible
            {
                get
                {
                    if (visible == null)
                    {
                       visible = TearOff.Visible;
                    }
                    return visible;
                }
            }


            /// <summary>
            /// Backing fields, null until first read and discarded along with the clause on
            /// FlushData.
            /// </summary>
            private AggregateParameter buttonName;

            private AggregateParameter fileName;

            private AggregateParameter position;

            private AggregateParameter xPosition;

            private AggregateParameter yPosition;

            private AggregateParameter screenName;

            private AggregateParameter title;

            private AggregateParameter useFor;

            private AggregateParameter visible;

            AggregateParameterTearOff tearOff;

            /// <summary>
            /// Direct tear-off access adds a fresh aggregate on every read, which lets the same
            /// column be aggregated more than once.
            /// </summary>
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new AggregateParameterTearOff(this);
                    }
                    return tearOff;
                }
            }


            /// <summary>
            /// Uncached factory for aggregate parameters; each read creates one for a column and
            /// registers it on the owning entity's Query.
            /// </summary>
            public class AggregateParameterTearOff
            {
                private AggregateClause aggregateClause;

                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                /// <summary>
                /// Unlike the WHERE tear-off, no provider check is made; the parameter is built
                /// from the column name alone.
                /// </summary>
                public AggregateParameter  ButtonName
                {
                    get
                    {
                        AggregateParameter aggParam = new AggregateParameter(_OpacButtons.ColumnNames.ButtonName);
                        aggregateClause.entity.Query.AddAggregateParameter(aggParam);
                        return aggParam;
                    }
                }

                public AggregateParameter  FileName
                {
                    get
                    {
                        AggregateParameter aggParam = new AggregateParameter(_OpacButtons.ColumnNames.FileName);
                        aggregateClause.entity.Query.AddAggregateParameter(aggParam);
                        return aggParam;
                    }
                }

                public AggregateParameter  Position
                {
                    get
                    {
                        AggregateParameter aggParam = new AggregateParameter(_OpacButtons.ColumnNames.Position);
                        aggregateClause.entity.Query.AddAggregateParameter(aggParam);
                        return aggParam;
                    }
                }

                public AggregateParameter  XPosition
                {
                    get
                    {
                        AggregateParameter aggParam = new AggregateParameter(_OpacButtons.ColumnNames.XPosition);
                        aggregateClause.entity.Query.AddAggregateParameter(aggParam);
                        return aggParam;
                    }
                }

                public AggregateParameter  YPosition
                {
                    get
                    {
                        AggregateParameter aggParam = new AggregateParameter(_OpacButtons.ColumnNames.YPosition);
                        aggregateClause.entity.Query.AddAggregateParameter(aggParam);
                        return aggParam;
                    }
                }

                public AggregateParameter  ScreenName
                {
                    get
                    {
                        AggregateParameter aggParam = new AggregateParameter(_OpacButtons.ColumnNames.ScreenName);
                        aggregateClause.entity.Query.AddAggregateParameter(aggParam);
                        return aggParam;
                    }
                }

                public AggregateParameter  Title
                {
                    get
                    {
                        AggregateParameter aggParam = new AggregateParameter(_OpacButtons.ColumnNames.Title);
                        aggregateClause.entity.Query.AddAggregateParameter(aggParam);
                        return aggParam;
                    }
                }

                public AggregateParameter  UseFor
                {
                    get
                    {
                        AggregateParameter aggParam = new AggregateParameter(_OpacButtons.ColumnNames.UseFor);
                        aggregateClause.entity.Query.AddAggregateParameter(aggParam);
                        return aggParam;
                    }
                }

                public AggregateParameter  Visible
                {
                    get
                    {
                        AggregateParameter aggParam = new AggregateParameter(_OpacButtons.ColumnNames.Visible);
                        aggregateClause.entity.Query.AddAggregateParameter(aggParam);
                        return aggParam;
                    }
                }

            }

        }

        /// <summary>
        /// Per-entity collection of HAVING parameters, built and cached the same way as the WHERE
        /// and aggregate clauses.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            private DataEntity entity;

            /// <summary>
            /// The first read registers a HavingParameter through the tear-off and caches it; later
            /// reads return that object.
            /// </summary>
            public HavingParameter  ButtonName
            {
                get
                {
                    if (buttonName == null)
                    {
                       buttonName = TearOff.ButtonName;
                    }
                    return buttonName;
                }
            }

            public HavingParameter  FileName
            {
                get
                {
                    if (fileName == null)
                    {
                       fileName = TearOff.FileName;
                    }
                    return fileName;
                }
            }

            public HavingParameter  Position
            {
                get
                {
                    if (position == null)
                    {
                       position = TearOff.Position;
                    }
                    return position;
                }
            }

            public HavingParameter  XPosition
            {
                get
                {
                    if (xPosition == null)
                    {
                       xPosition = TearOff.XPosition;
                    }
                    return xPosition;
                }
            }

            public HavingParameter  YPosition
            {
                get
                {
                    if (yPosition == null)
                    {
                       yPosition = TearOff.YPosition;
                    }
                    return yPosition;
                }
            }

            public HavingParameter  ScreenName
            {
                get
                {
                    if (screenName == null)
                    {
                       screenName = TearOff.ScreenName;
                    }
                    return screenName;
                }
            }

            public HavingParameter  Title
            {
                get
                {
                    if (title == null)
                    {
                       title = TearOff.Title;
                    }
                    return title;
                }
            }

            public HavingParameter  UseFor
            {
                get
                {
                    if (useFor == null)
                    {
                       useFor = TearOff.UseFor;
                    }
                    return useFor;
                }
            }

            public HavingParameter  Visible
            {
                get
                {
                    if (visible == null)
                    {
                       visible = TearOff.Visible;
                    }
                    return visible;
                }
            }


            private HavingParameter buttonName;

            private HavingParameter fileName;

            private HavingParameter position;

            private HavingParameter xPosition;

            private HavingParameter yPosition;

            private HavingParameter screenName;

            private HavingParameter title;

            private HavingParameter useFor;

            private HavingParameter visible;

            HavingParameterTearOff tearOff;

            /// <summary>
            /// Created on first use and shared by every cached property of this clause.
            /// </summary>
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new HavingParameterTearOff(this);
                    }
                    return tearOff;
                }
            }


            /// <summary>
            /// Uncached factory for HAVING parameters keyed only by column name, with no provider
            /// switch.
            /// </summary>
            public class HavingParameterTearOff
            {
                private HavingClause havingClause;

                /// <summary>
                /// The HavingClause that owns this tear-off.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                /// <summary>
                /// Each read builds and registers a new HavingParameter, so repeated reads add
                /// repeated conditions.
                /// </summary>
                public HavingParameter  ButtonName
                {
                    get
                    {
                        HavingParameter havingParam = new HavingParameter(_OpacButtons.ColumnNames.ButtonName);
                        havingClause.entity.Query.AddHavingParameter(havingParam);
                        return havingParam;
                    }
                }

                public HavingParameter  FileName
                {
                    get
                    {
                        HavingParameter havingParam = new HavingParameter(_OpacButtons.ColumnNames.FileName);
                        havingClause.entity.Query.AddHavingParameter(havingParam);
                        return havingParam;
                    }
                }

                public HavingParameter  Position
                {
                    get
                    {
                        HavingParameter havingParam = new HavingParameter(_OpacButtons.ColumnNames.Position);
                        havingClause.entity.Query.AddHavingParameter(havingParam);
                        return havingParam;
                    }
                }

                public HavingParameter  XPosition
                {
                    get
                    {
                        HavingParameter havingParam = new HavingParameter(_OpacButtons.ColumnNames.XPosition);
                        havingClause.entity.Query.AddHavingParameter(havingParam);
                        return havingParam;
                    }
                }

                public HavingParameter  YPosition
                {
                    get
                    {
                        HavingParameter havingParam = new HavingParameter(_OpacButtons.ColumnNames.YPosition);
                        havingClause.entity.Query.AddHavingParameter(havingParam);
                        return havingParam;
                    }
                }

                public HavingParameter  ScreenName
                {
                    get
                    {
                        HavingParameter havingParam = new HavingParameter(_OpacButtons.ColumnNames.ScreenName);
                        havingClause.entity.Query.AddHavingParameter(havingParam);
                        return havingParam;
                    }
                }

                public HavingParameter  Title
                {
                    get
                    {
                        HavingParameter havingParam = new HavingParameter(_OpacButtons.ColumnNames.Title);
                        havingClause.entity.Query.AddHavingParameter(havingParam);
                        return havingParam;
                    }
                }

                public HavingParameter  UseFor
                {
                    get
                    {
                        HavingParameter havingParam = new HavingParameter(_OpacButtons.ColumnNames.UseFor);
                        havingClause.entity.Query.AddHavingParameter(havingParam);
                        return havingParam;
                    }
                }

                public HavingParameter  Visible
                {
                    get
                    {
                        HavingParameter havingParam = new HavingParameter(_OpacButtons.ColumnNames.Visible);
                        havingClause.entity.Query.AddHavingParameter(havingParam);
                        return havingParam;
                    }
                }

            }

        }

        /// <summary>
        /// Maps friendly names to database column names; GetColumnDBName reflects over these
        /// properties, so each property name must equal the matching Parameters property name.
        /// </summary>
        public class ColumnNames
        {
            
            public static string ButtonName
            {
                get
                {
                    return  "OB_BUTTON_NAME";
                }
            }            
            
            public static string FileName
            {
                get
                {
                    return  "OB_FILE_NAME";
                }
            }            
            
            public static string Position
            {
                get
                {
                    return  "OB_POSITION";
                }
            }            
            
            public static string XPosition
            {
                get
                {
                    // The database name differs from the friendly name here: XPosition is stored
                    // as OB_POSX.
                    return  "OB_POSX";
                }
            }            
            
            public static string YPosition
            {
                get
                {
                    // YPosition is stored as OB_POSY.
                    return  "OB_POSY";
                }
            }            
            
            public static string ScreenName
            {
                get
                {
                    return  "OB_SCREEN_NAME";
                }
            }            
            
            public static string Title
            {
                get
                {
                    return  "OB_TITLE";
                }
            }            
            
            public static string UseFor
            {
                get
                {
                    return  "OB_USE_FOR";
                }
            }            
            
            public static string Visible
            {
                get
                {
                    return  "OB_VISIBLE";
                }
            }

        }

        
        
        /// <summary>
        /// Reverse of ColumnNames: property names are the exact database column names, and
        /// GetColumnFriendlyName finds them by case-sensitive reflection, so both classes must be
        /// changed together.
        /// </summary>
        public class ColumnDBNames
        {
            
            public static string OB_BUTTON_NAME
            {
                get
                {
                    return "ButtonName";
                }
            }
                        
            public static string OB_FILE_NAME
            {
                get
                {
                    return "FileName";
                }
            }
                        
            public static string OB_POSITION
            {
                get
                {
                    return "Position";
                }
            }
                        
            public static string OB_POSX
            {
                get
                {
                    return "XPosition";
                }
            }
                        
            public static string OB_POSY
            {
                get
                {
                    return "YPosition";
                }
            }
                        
            public static string OB_SCREEN_NAME
            {
                get
                {
                    return "ScreenName";
                }
            }
                        
            public static string OB_TITLE
            {
                get
                {
                    return "Title";
                }
            }
                        
            public static string OB_USE_FOR
            {
                get
                {
                    return "UseFor";
                }
            }
                        
            public static string OB_VISIBLE
            {
                get
                {
                    return "Visible";
                }
            }
            

        }

        
        /// <summary>
        /// OleDb parameter definitions, read by GetTable and the OleDb command builders; GetTable
        /// casts every property here to OleDbParameter and names a column after it.
        /// </summary>
        protected class Parameters
        {
            
            public static OleDbParameter ButtonName
            {
                get
                {
		            // Each read returns a new parameter, so adding it to several commands never
		            // shares one instance; VarWChar with size 20.
		            return new OleDbParameter("@OB_BUTTON_NAME", OleDbType.VarWChar, 20);
		        }
            }
            
            public static OleDbParameter FileName
            {
                get
                {
		            return new OleDbParameter("@OB_FILE_NAME", OleDbType.VarWChar, 75);
		        }
            }
            
            public static OleDbParameter Position
            {
                get
                {
		            // Size 0 because Integer is a fixed-size type.
		            return new OleDbParameter("@OB_POSITION", OleDbType.Integer, 0);
		        }
            }
            
            public static OleDbParameter XPosition
            {
                get
                {
		            return new OleDbParameter("@OB_POSX", OleDbType.Integer, 0);
		        }
            }
            
            public static OleDbParameter YPosition
            {
                get
                {
		            return new OleDbParameter("@OB_POSY", OleDbType.Integer, 0);
		        }
            }
            
            public static OleDbParameter ScreenName
            {
                get
                {
		            return new OleDbParameter("@OB_SCREEN_NAME", OleDbType.VarWChar, 25);
		        }
            }
            
            public static OleDbParameter Title
            {
                get
                {
		            return new OleDbParameter("@OB_TITLE", OleDbType.VarWChar, 15);
		        }
            }
            
            public static OleDbParameter UseFor
            {
                get
                {
		            return new OleDbParameter("@OB_USE_FOR", OleDbType.VarWChar, 20);
		        }
            }
            
            public static OleDbParameter Visible
            {
                get
                {
		            // Visible is declared one character wide.
		            return new OleDbParameter("@OB_VISIBLE", OleDbType.VarWChar, 1);
		        }
            }

        }
        
        
        /// <summary>
        /// Oracle counterparts of Parameters, used by the Oracle command builders and by the WHERE
        /// tear-off when the connection string contains "CONNECT_DATA=".
        /// </summary>
        protected class ParametersOracle
        {
            
            public static OracleParameter ButtonName
            {
                get
                {
		            // Varchar2 with the same length as the OleDb definition, so both providers
		            // accept up to 20 characters.
		            return new OracleParameter("@OB_BUTTON_NAME", OracleDbType.Varchar2, 20);
		        }
            }
            
            public static OracleParameter FileName
            {
                get
                {
		            return new OracleParameter("@OB_FILE_NAME", OracleDbType.Varchar2, 75);
		        }
            }
            
            public static OracleParameter Position
            {
                get
                {
		            // Int32 needs no size, so the integer parameters use the two-argument
		            // constructor.
		            return new OracleParameter("@OB_POSITION", OracleDbType.Int32);
		        }
            }
            
            public static OracleParameter XPosition
            {
                get
                {
		            return new OracleParameter("@OB_POSX", OracleDbType.Int32);
		        }
            }
            
            public static OracleParameter YPosition
            {
                get
                {
		            return new OracleParameter("@OB_POSY", OracleDbType.Int32);
		        }
            }
            
            public static OracleParameter ScreenName
            {
                get
                {
		            return new OracleParameter("@OB_SCREEN_NAME", OracleDbType.Varchar2, 25);
		        }
            }
            
            public static OracleParameter Title
            {
                get
                {
		            return new OracleParameter("@OB_TITLE", OracleDbType.Varchar2, 15);
		        }
            }
            
            public static OracleParameter UseFor
            {
                get
                {
		            return new OracleParameter("@OB_USE_FOR", OracleDbType.Varchar2, 20);
		        }
            }
            
            public static OracleParameter Visible
            {
                get
                {
		            return new OracleParameter("@OB_VISIBLE", OracleDbType.Varchar2, 1);
		        }
            }

        }

        
        
        /// <summary>
        /// Holds the static code maps that GetCodeColumn reads by column name; with no properties
        /// declared, every lookup yields the empty dictionary.
        /// </summary>
        public class _OpacButtonsCodes
        {
            public _OpacButtonsCodes()
            {
            }
        }


        /// <summary>
        /// Constructed by reflection in GetCodeColumnData, which reads a property named after a
        /// column to obtain that column's stored code values.
        /// </summary>
        public class _OpacButtonsCodeValues : DataEntityCodes
        {
            string tmpValue = string.Empty;

            public _OpacButtonsCodeValues()
            {
                tmpValue = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData finds this constructor by its four-string signature, so changing
            /// the parameter list breaks that lookup; the strings are stored on the DataEntityCodes
            /// base.
            /// </summary>
            public _OpacButtonsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                tmpValue = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

        }


    }
}
