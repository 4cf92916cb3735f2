/*
 * Maps rows of the WEB_BUTTON_PROGRAM table in the LIB database to a data entity with four typed
 * properties, and builds the insert, update and delete commands that the base entity runs through
 * OleDb or the Oracle managed client. Column identity rests on two inverse lookup classes:
 * ColumnNames maps each property name to its database column and ColumnDBNames maps back. The
 * property accessors, command builders, reflection-based metadata methods and column renaming all
 * read those two classes. GetTable and GetTableAndCodeValues walk the Parameters properties by
 * reflection to describe each column. SetCodeColumns renames the columns of the loaded DataTable
 * to friendly names and, when code columns are enabled, adds description columns filled from code
 * maps. The Where, Aggregate and Having clause objects are created lazily, register parameters on
 * the base Query as their properties are read, and are dropped by FlushData.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Talratix.Data
{
    /// <summary>
    /// A class to access, insert, update, delete and handle WebButtons in the database.
    /// </summary>
    public abstract class _WebButtons : Talratix.Data.Core.DataEntity
    {

        /// <summary>
        /// Each clause builder is created on first access through Where, Aggregate or Having and
        /// set back to null by FlushData, so one instance and its cached parameters serve every
        /// read between flushes.
        /// </summary>
        private _WebButtons.WhereClause whereClause;
        private _WebButtons.AggregateClause aggregateClause;
        private _WebButtons.HavingClause havingClause;

        /// <summary>
        /// Sets the base entity's table, database and flags. With CodeColumns false, GetCodeColumn
        /// and GetCodeColumnData return empty results and SetCodeColumns only renames columns,
        /// unless the flag is changed after construction.
        /// </summary>
        public _WebButtons()
        {
            base.Table = "WEB_BUTTON_PROGRAM";
            base.IsView = false;
            base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
            base.CodeColumns = false;
        }

        /// <summary>Maps to WebButtons.ApplicationCode of type VARWCHAR(3)</summary>
        public string ApplicationCode
        {
            // Reads the value kept under the database column name WBP_APP, the name ColumnNames
            // gives this property; both parameter definitions declare the column as a wide string
            // of size 3.
            get
            {
                return base.GetString(_WebButtons.ColumnNames.ApplicationCode);
            }
            set
            {
                base.SetString(_WebButtons.ColumnNames.ApplicationCode, value);
            }
        }

        /// <summary>Maps to WebButtons.ButtonNumber of type INTEGER</summary>
        public int? ButtonNumber
        {
            // Nullable int read and written under WBP_BUTTON_NO through the base integer
            // accessors; the column is one of the three key columns in the update and delete
            // commands.
            get
            {
                return base.GetInt(_WebButtons.ColumnNames.ButtonNumber);
            }
            set
            {
                base.SetInt(_WebButtons.ColumnNames.ButtonNumber, value);
            }
        }

        /// <summary>Maps to WebButtons.Description of type VARWCHAR(32)</summary>
        public string Description
        {
            // Stored in WBP_PROG_TEXT, a column name unlike the property name; ColumnNames and
            // ColumnDBNames hold that pairing, and the column is not part of the update or delete
            // key.
            get
            {
                return base.GetString(_WebButtons.ColumnNames.Description);
            }
            set
            {
                base.SetString(_WebButtons.ColumnNames.Description, value);
            }
        }

        /// <summary>Maps to WebButtons.ScreenNumber of type INTEGER</summary>
        public int? ScreenNumber
        {
            // Kept under WBP_SCREEN_NUMBER; together with ApplicationCode and ButtonNumber it
            // forms the key that the update and delete commands match on.
            get
            {
                return base.GetInt(_WebButtons.ColumnNames.ScreenNumber);
            }
            set
            {
                base.SetInt(_WebButtons.ColumnNames.ScreenNumber, value);
            }
        }

        /// <summary>
        /// Returns the same WhereClause until FlushData runs, so a field read through it is cached
        /// and registered on the base Query only the first time.
        /// </summary>
        public _WebButtons.WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new _WebButtons.WhereClause(this);
                }

                return whereClause;
            }
        }

        /// <summary>
        /// Same lazy creation as Where, giving one AggregateClause per flush cycle.
        /// </summary>
        public _WebButtons.AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new _WebButtons.AggregateClause(this);
                }

                return aggregateClause;
            }
        }

        /// <summary>
        /// Same lazy creation as Where, giving one HavingClause per flush cycle.
        /// </summary>
        public _WebButtons.HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new _WebButtons.HavingClause(this);
                }

                return havingClause;
            }
        }

        /// <summary>
        /// Drops the clause builders before the base flush so that parameters cached inside the old
        /// clause objects are not handed out again; the next clause objects register fresh
        /// parameters on first read.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            base.FlushData();
        }

        /// <summary>
        /// Gets the friendly name of a column within the current instance of <see cref="Talratix.Data._WebButtons"/>. 
        /// To be used when dynamically mapping columns.
        /// </summary>
        /// <param name="colName">Name of the column as in the database</param>
        /// <returns>The friendly (or display) name of the column</returns>
        public string GetColumnFriendlyName(string colName)
        {
            // Looks up a public property of ColumnDBNames whose name is the database column, so
            // "WBP_PROG_TEXT" finds the property returning "Description". The lookup is
            // case-sensitive, so "wbp_prog_text" finds nothing.
            System.Reflection.PropertyInfo pi = typeof(_WebButtons.ColumnDBNames).GetProperty(colName);
            // Unknown names give an empty string rather than null; SetCodeColumns tests for this
            // and leaves such columns with their current names.
            if (pi == null)
                return string.Empty;
            // The properties are static, so null is passed as the target instance and no entity
            // state is involved.
            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Gets the database name of a column within the current instance of <see cref="Talratix.Data._WebButtons"/>. 
        /// To be used when dynamically mapping columns.
        /// </summary>
        /// <param name="colName">Friendly (or display) name of the column</param>
        /// <returns>The database name of the column</returns>
        public string GetColumnDBName(string colName)
        {
            // Inverse of GetColumnFriendlyName: looks up ColumnNames by property name, so
            // "ButtonNumber" returns "WBP_BUTTON_NO" and an unknown or wrongly cased name returns
            // an empty string.
            System.Reflection.PropertyInfo pi = typeof(_WebButtons.ColumnNames).GetProperty(colName);
            if (pi == null)
                return string.Empty;
            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Gets the dictionary containing the Code-Value pairs of a database column 
        /// within the current instance of <see cref="Talratix.Data._WebButtons"/>. To be used when dynamically mapping columns.
        /// </summary>
        /// <param name="colName">Database name of the column</param>
        /// <returns>Dictionary containing the Code-Value pairs of the database column</returns>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts from an empty dictionary so callers always get a non-null result, whether
            // code columns are off or the name is not found.
            Dictionary<string, string> dcodes = new Dictionary<string, string>();
            if (CodeColumns)
            {
                // Code maps are looked up as properties of _WebButtonsCodes, which declares none,
                // so the lookup returns null and the empty dictionary is returned for every
                // column.
                System.Reflection.PropertyInfo pi = typeof(_WebButtons._WebButtonsCodes).GetProperty(colName);
                if (pi != null)
                {
                    dcodes = (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }
            return dcodes;
        }

        /// <summary>
        /// Gets instance of <see cref="Talratix.Data.Core.Table"/> containing the table, column and data details
        /// of the current instance of <see cref="Talratix.Data._WebButtons"/>.
        /// </summary>
        /// <returns>An instance of <see cref="Talratix.Data.Core.Table"/> containing the table, column and data details</returns>
        public Talratix.Data.Core.Table GetTable()
        {
            // Builds column metadata from the parameter definitions alone, without touching the
            // database; code values are left empty, unlike in GetTableAndCodeValues.
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            // Each public property of Parameters describes one column, so its four properties
            // yield four columns, in the order reflection returns them.
            System.Reflection.PropertyInfo[] pis = typeof(_WebButtons.Parameters).GetProperties();
            if (pis.Length > 0)
            {
                for (int colIndex = 0; colIndex < pis.Length; colIndex++)
                {
                    string colName = pis[colIndex].Name;
                    // The property name is the friendly name, for example "Description", which
                    // GetColumnDBName turns into "WBP_PROG_TEXT".
                    string dbName = GetColumnDBName(colName);
                    // Reading the property builds a new OleDbParameter, whose DbType, Size,
                    // Precision and Scale supply the column's type details.
                    System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)pis[colIndex].GetValue(null, null);
                    // OleDb types are reported through DbType, so a VarWChar parameter gives
                    // "String" and an Integer parameter gives "Int32".
                    string dataType = param.DbType.ToString();
                    // Size is 3 for ApplicationCode, 32 for Description and 0 for the two integer
                    // columns, which are created without a size; precision and scale stay 0 for
                    // all four.
                    int dataSize = param.Size;
                    int dataPrecision = param.Precision;
                    int dataScale = param.Scale;
                    // Passes the friendly name; with no code maps declared this is always an empty
                    // dictionary.
                    Dictionary<string, string> dcodes = GetCodeColumn(colName);
                    Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
                    Talratix.Data.Core.Column clmn = new Talratix.Data.Core.Column(dbName, colName, dataType, dataSize, dataPrecision, dataScale, dcodes, cv);
                    columns.Add(clmn);
                }
            }
            // The logical name, physical table and database are written out here rather than read
            // from the base properties, so they have to agree with the values set in the
            // constructor.
            Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("WebButtons", "WEB_BUTTON_PROGRAM", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
        }

        /// <summary>
        /// Gets instance of <see cref="Talratix.Data.Core.Table"/> containing the table, column, data and
        /// code-value details of the current instance of <see cref="Talratix.Data._WebButtons"/>.
        /// </summary>
        /// <param name="connectionStringCAT">Connection string to CAT schema</param>
        /// <param name="connectionStringLIB">Connection string to LIB schema</param>
        /// <param name="connectionStringLOCAL">Connection string to LOCAL schema</param>
        /// <param name="connectionStringSTATS">Connection string to STATS schema</param>
        /// <returns>An instance of <see cref="Talratix.Data.Core.Table"/> containing the table, column and data details</returns>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Same reflection walk as GetTable, but each column also gets its code values loaded
            // through GetCodeColumnData using the four connection strings.
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            System.Reflection.PropertyInfo[] pis = typeof(_WebButtons.Parameters).GetProperties();
            if (pis.Length > 0)
            {
                for (int colIndex = 0; colIndex < pis.Length; colIndex++)
                {
                    string colName = pis[colIndex].Name;
                    string dbName = GetColumnDBName(colName);
                    System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)pis[colIndex].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int dataSize = param.Size;
                    int dataPrecision = param.Precision;
                    int dataScale = param.Scale;
                    Dictionary<string, string> dcodes = GetCodeColumn(colName);
                    // Called once per column; because GetCodeColumnData does nothing unless the
                    // column has codes, empty code dictionaries mean no code-values object is
                    // constructed here.
                    Talratix.Data.Core.CodeValues cv = GetCodeColumnData(colName, dcodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Talratix.Data.Core.Column clmn = new Talratix.Data.Core.Column(dbName, colName, dataType, dataSize, dataPrecision, dataScale, dcodes, cv);
                    columns.Add(clmn);
                }
            }
            Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("WebButtons", "WEB_BUTTON_PROGRAM", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
        }

        /// <summary>
        /// Gets the Code-Value pairs of a specific code column (not yet mapped to database 
        /// friendly name) within within the current instance of <see cref="Talratix.Data._WebButtons"/>. 
        /// To be used when dynamically loading codes.
        /// </summary>
        /// <param name="colName">Database name of the column</param>
        /// <param name="codes">Dictionary of Code-Value pairs of a database column</param>
        /// <param name="connectionStringCAT">Connection string to CAT schema</param>
        /// <param name="connectionStringLIB">Connection string to LIB schema</param>
        /// <param name="connectionStringLOCAL">Connection string to LOCAL schema</param>
        /// <param name="connectionStringSTATS">Connection string to STATS schema</param>
        /// <returns>Dictionary containing the Code-Value pairs of the database column</returns>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Returns an empty CodeValues unless code columns are on and the column has at least
            // one code, so with the current settings no reflection runs.
            Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
            if (CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_WebButtons);
                // The nested type is found by its name at run time, so _WebButtonsCodeValues has
                // to keep that exact name for this lookup to succeed.
                Type ctype = type.GetNestedType("_WebButtonsCodeValues");
                object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] argsType = { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Needs the public constructor taking four strings in this order; GetConstructor
                // returns null if that signature changes, and the Invoke call would then throw.
                object cinstance = ctype.GetConstructor(argsType).Invoke(args);
                // colName must name a public property of _WebButtonsCodeValues that returns
                // Dictionary<object, object>; it is read from the new instance, which already
                // holds the connection strings.
                System.Reflection.PropertyInfo pi = typeof(_WebButtons._WebButtonsCodeValues).GetProperty(colName);
                Dictionary<object, object> ccodes = (Dictionary<object, object>)pi.GetValue(cinstance, null);
                // An empty map is not added, so a column with no stored codes leaves the result
                // empty.
                if (ccodes.Count > 0)
                {
                    cv.Add(colName, ccodes);
                }
            }
            return cv;
        }

        /// <summary>
        /// Adds Description columns to datasets based on code columns
        /// </summary>
        /// <param name="addCodes">Add description columns (true) or not (false)</param>
        /// <param name="connectionStringCAT">Connection string to CAT schema</param>
        /// <param name="connectionStringLIB">Connection string to LIB schema</param>
        /// <param name="connectionStringLOCAL">Connection string to LOCAL schema</param>
        /// <param name="connectionStringSTATS">Connection string to STATS schema</param>
        /// <param name="seletedTable">Table instance of <see cref="Talratix.Data.Core.Table"/> 
        /// containing code value details of code columns</param>
        /// <returns>Number of rows</returns>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            // Works on the base DataTable in place: renames its columns, may add and fill
            // description columns, then returns the row count.
            string colFriendName = string.Empty;
            // First pass renames each column from its database name to its friendly name, so
            // WBP_APP becomes ApplicationCode; a column with no mapping, including one already
            // renamed, keeps its name, so repeating this pass changes nothing.
            for (int colIndex = 0; colIndex < DataTable.Columns.Count; colIndex++)
            {
                colFriendName = GetColumnFriendlyName(DataTable.Columns[colIndex].ColumnName);
                if (!string.IsNullOrEmpty(colFriendName))
                {
                    DataTable.Columns[colIndex].ColumnName = colFriendName;
                }
            }
            // The description step runs only when the entity has code columns and the caller asks
            // for it; the renaming above happens in every case.
            if (CodeColumns)
            {
                if (addCodes)
                {
                    // A caller may pass a Table it built earlier to avoid reloading code values;
                    // otherwise one is built here, which reads code values through the connection
                    // strings.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<Talratix.Data.Core.CodeValues> codeColDescs = new List<Talratix.Data.Core.CodeValues>();
                    // Columns are matched by friendly name, so this step depends on the renaming
                    // done in the first pass.
                    for (int colIndex = 0; colIndex < seletedTable.Columns.Count; colIndex++)
                    {
                        Talratix.Data.Core.Column clm = seletedTable.Columns[colIndex];
                        bool codesDiffer = false;
                        // Only columns that have codes and are present in the loaded data are
                        // considered; all others are passed over.
                        if (clm.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[colIndex].FriendlyName))
                        {
                            codesDiffer = false;
                            // A description column is added only if at least one code differs from
                            // its text: codes {"1":"1","2":"2"} add nothing, while
                            // {"1":"On","2":"2"} add one column.
                            foreach (KeyValuePair<string, string> kvp in clm.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    codesDiffer = true;
                                    break;
                                }
                            }
                            if (codesDiffer)
                            {
                                // The description column name is the friendly name plus "Desc", so
                                // a code column ScreenNumber would get ScreenNumberDesc, typed as
                                // string. DataTable rejects a duplicate column name, so this step
                                // can run only once per loaded table.
                                DataColumn dcc = new DataColumn(clm.FriendlyName + "Desc", Type.GetType("System.String"));
                                DataTable.Columns.Add(dcc);
                                Talratix.Data.Core.CodeValues cvt = new Talratix.Data.Core.CodeValues();
                                // The code map is stored under the description column's name so
                                // that the fill loop below can find it by that name.
                                cvt.Add(clm.FriendlyName + "Desc", clm.CodeValues.Codes);
                                codeColDescs.Add(cvt);
                            }
                        }
                    }
                    // Second pass fills the new columns row by row, and is skipped entirely when
                    // no description column was added.
                    if (codeColDescs.Count > 0)
                    {
                        string colName = string.Empty;
                        string colDesc = string.Empty;
                        string code = string.Empty;
                        for (int rowIndex = 0; rowIndex < DataTable.Rows.Count; rowIndex++)
                        {
                            DataRow dr = DataTable.Rows[rowIndex];
                            for (int colIndex = 0; colIndex < DataTable.Columns.Count; colIndex++)
                            {
                                colDesc = DataTable.Columns[colIndex].ColumnName;
                                // Only columns ending in "Desc" are candidates; one that ends that
                                // way but has no stored code map gets null from Find and is left
                                // untouched.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The comparison ignores case, and the search is linear in the
                                    // number of description columns for every cell visited.
                                    Talratix.Data.Core.CodeValues cv = codeColDescs.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cv != null)
                                    {
                                        // Removing the four-character suffix recovers the source
                                        // column, so ScreenNumberDesc gives ScreenNumber.
                                        colName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast requires a string value: a DBNull or
                                            // integer source value throws, as does a code missing
                                            // from the map, and each case lands in the catch.
                                            code = (string)dr[colName];
                                            dr[colDesc] = cv.Codes[code];
                                        }
                                        catch
                                        {
                                            // On any failure the raw source value is copied
                                            // instead, so a string code "9" with no entry in the
                                            // map shows "9" in the description column.
                                            dr[colDesc] = dr[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the number of rows whether or not any columns were renamed or added.
            return DataTable.Rows.Count;
        }

        /// <summary>
        /// Creates Insert Command for OleDb
        /// </summary>
        /// <returns>OleDbCommand for insert</returns>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            // Parameters are added in the same order as the ? placeholders, because OleDb binds
            // them by position and not by the "@" names they carry.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            // Table is the table name set by the constructor.
            sql.AppendLine("Insert Into " + Table);
            sql.AppendLine("(WBP_APP, WBP_BUTTON_NO, WBP_PROG_TEXT, WBP_SCREEN_NUMBER)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?)");

            cmd.CommandText = sql.ToString();

            System.Data.OleDb.OleDbParameter param = null;

            // SourceColumn uses database column names, so the DataTable must still carry those
            // names when changes are saved; the Current version sends each row's new values.
            param = cmd.Parameters.Add(_WebButtons.Parameters.ApplicationCode);
            param.SourceColumn = _WebButtons.ColumnNames.ApplicationCode;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ButtonNumber);
            param.SourceColumn = _WebButtons.ColumnNames.ButtonNumber;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_WebButtons.Parameters.Description);
            param.SourceColumn = _WebButtons.ColumnNames.Description;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ScreenNumber);
            param.SourceColumn = _WebButtons.ColumnNames.ScreenNumber;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Creates Update Command for OleDb
        /// </summary>
        /// <returns>OleDbCommand for update</returns>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            // Seven positional parameters: the first four bind the new SET values from the Current
            // row version, the last three bind the key from the Original version.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Update " + Table);
            sql.AppendLine("Set ");
            sql.AppendLine("WBP_APP = ?,");
            sql.AppendLine("WBP_BUTTON_NO = ?,");
            sql.AppendLine("WBP_PROG_TEXT = ?,");
            sql.AppendLine("WBP_SCREEN_NUMBER = ?");
            // The WHERE key is WBP_APP, WBP_BUTTON_NO and WBP_SCREEN_NUMBER; WBP_PROG_TEXT is left
            // out, so the match does not depend on the stored description.
            sql.AppendLine("Where");
            sql.AppendLine("WBP_APP = ? and");
            sql.AppendLine("WBP_BUTTON_NO = ? and");
            sql.AppendLine("WBP_SCREEN_NUMBER = ?");

            cmd.CommandText = sql.ToString();

            System.Data.OleDb.OleDbParameter param = null;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ApplicationCode);
            param.SourceColumn = _WebButtons.ColumnNames.ApplicationCode;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ButtonNumber);
            param.SourceColumn = _WebButtons.ColumnNames.ButtonNumber;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_WebButtons.Parameters.Description);
            param.SourceColumn = _WebButtons.ColumnNames.Description;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ScreenNumber);
            param.SourceColumn = _WebButtons.ColumnNames.ScreenNumber;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            // Original values are used for the key, so an edit that changes a key column still
            // finds the stored row by its old key.
            param = cmd.Parameters.Add(_WebButtons.Parameters.ApplicationCode);
            param.SourceColumn = _WebButtons.ColumnNames.ApplicationCode;
            param.SourceVersion = System.Data.DataRowVersion.Original;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ButtonNumber);
            param.SourceColumn = _WebButtons.ColumnNames.ButtonNumber;
            param.SourceVersion = System.Data.DataRowVersion.Original;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ScreenNumber);
            param.SourceColumn = _WebButtons.ColumnNames.ScreenNumber;
            param.SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Creates Delete Command for OleDb
        /// </summary>
        /// <returns>OleDbCommand for delete</returns>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            // Only the three key columns are bound, all from the Original version, because a
            // deleted DataRow has no Current version to read.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("WBP_APP = ? and");
            sql.AppendLine("WBP_BUTTON_NO = ? and");
            sql.AppendLine("WBP_SCREEN_NUMBER = ?");

            cmd.CommandText = sql.ToString();

            System.Data.OleDb.OleDbParameter param = null;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ApplicationCode);
            param.SourceColumn = _WebButtons.ColumnNames.ApplicationCode;
            param.SourceVersion = System.Data.DataRowVersion.Original;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ButtonNumber);
            param.SourceColumn = _WebButtons.ColumnNames.ButtonNumber;
            param.SourceVersion = System.Data.DataRowVersion.Original;

            param = cmd.Parameters.Add(_WebButtons.Parameters.ScreenNumber);
            param.SourceColumn = _WebButtons.ColumnNames.ScreenNumber;
            param.SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Creates Insert Command for Oracle
        /// </summary>
        /// <returns>OracleCommand for insert</returns>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            // Placeholders :1 to :4 are filled by the parameters in the order they are added,
            // which matters because OracleCommand binds by position unless BindByName is set.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Insert Into " + Table);
            sql.AppendLine("(WBP_APP, WBP_BUTTON_NO, WBP_PROG_TEXT, WBP_SCREEN_NUMBER)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3, :4)");

            cmd.CommandText = sql.ToString();

            // The array only keeps references for setting SourceColumn and SourceVersion; the
            // command's own Parameters collection is what gets sent.
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = new Oracle.ManagedDataAccess.Client.OracleParameter[4];
            parameters[0] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ApplicationCode);
            parameters[0].SourceColumn = _WebButtons.ColumnNames.ApplicationCode;
            parameters[0].SourceVersion = System.Data.DataRowVersion.Current;

            parameters[1] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ButtonNumber);
            parameters[1].SourceColumn = _WebButtons.ColumnNames.ButtonNumber;
            parameters[1].SourceVersion = System.Data.DataRowVersion.Current;

            parameters[2] = cmd.Parameters.Add(_WebButtons.ParametersOracle.Description);
            parameters[2].SourceColumn = _WebButtons.ColumnNames.Description;
            parameters[2].SourceVersion = System.Data.DataRowVersion.Current;

            parameters[3] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ScreenNumber);
            parameters[3].SourceColumn = _WebButtons.ColumnNames.ScreenNumber;
            parameters[3].SourceVersion = System.Data.DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Creates Update Command for Oracle
        /// </summary>
        /// <returns>OracleCommand for update</returns>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            // Same layout as the OleDb update: :1 to :4 carry the new values, :5 to :7 the
            // original key.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Update " + Table);
            sql.AppendLine("Set ");
            sql.AppendLine("WBP_APP = :1,");
            sql.AppendLine("WBP_BUTTON_NO = :2,");
            sql.AppendLine("WBP_PROG_TEXT = :3,");
            sql.AppendLine("WBP_SCREEN_NUMBER = :4");
            sql.AppendLine("Where");
            sql.AppendLine("WBP_APP = :5 and");
            sql.AppendLine("WBP_BUTTON_NO = :6 and");
            sql.AppendLine("WBP_SCREEN_NUMBER = :7");

            cmd.CommandText = sql.ToString();

            // One slot per placeholder, filled in placeholder order.
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = new Oracle.ManagedDataAccess.Client.OracleParameter[7];

            parameters[0] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ApplicationCode);
            parameters[0].SourceColumn = _WebButtons.ColumnNames.ApplicationCode;
            parameters[0].SourceVersion = System.Data.DataRowVersion.Current;

            parameters[1] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ButtonNumber);
            parameters[1].SourceColumn = _WebButtons.ColumnNames.ButtonNumber;
            parameters[1].SourceVersion = System.Data.DataRowVersion.Current;

            parameters[2] = cmd.Parameters.Add(_WebButtons.ParametersOracle.Description);
            parameters[2].SourceColumn = _WebButtons.ColumnNames.Description;
            parameters[2].SourceVersion = System.Data.DataRowVersion.Current;

            parameters[3] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ScreenNumber);
            parameters[3].SourceColumn = _WebButtons.ColumnNames.ScreenNumber;
            parameters[3].SourceVersion = System.Data.DataRowVersion.Current;

            // Placeholders :5 to :7 take Original values, so a changed key still matches the
            // stored row.
            parameters[4] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ApplicationCode);
            parameters[4].SourceColumn = _WebButtons.ColumnNames.ApplicationCode;
            parameters[4].SourceVersion = System.Data.DataRowVersion.Original;

            parameters[5] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ButtonNumber);
            parameters[5].SourceColumn = _WebButtons.ColumnNames.ButtonNumber;
            parameters[5].SourceVersion = System.Data.DataRowVersion.Original;

            parameters[6] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ScreenNumber);
            parameters[6].SourceColumn = _WebButtons.ColumnNames.ScreenNumber;
            parameters[6].SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Creates Delete Command for Oracle
        /// </summary>
        /// <returns>OracleCommand for delete</returns>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            // Placeholders :1 to :3 are bound from the Original version, as in the OleDb delete.
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("WBP_APP = :1 and");
            sql.AppendLine("WBP_BUTTON_NO = :2 and");
            sql.AppendLine("WBP_SCREEN_NUMBER = :3");

            cmd.CommandText = sql.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] parameters = new Oracle.ManagedDataAccess.Client.OracleParameter[3];

            parameters[0] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ApplicationCode);
            parameters[0].SourceColumn = _WebButtons.ColumnNames.ApplicationCode;
            parameters[0].SourceVersion = System.Data.DataRowVersion.Original;

            parameters[1] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ButtonNumber);
            parameters[1].SourceColumn = _WebButtons.ColumnNames.ButtonNumber;
            parameters[1].SourceVersion = System.Data.DataRowVersion.Original;

            parameters[2] = cmd.Parameters.Add(_WebButtons.ParametersOracle.ScreenNumber);
            parameters[2].SourceColumn = _WebButtons.ColumnNames.ScreenNumber;
            parameters[2].SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Holds one cached WhereParameter per column, each taken from TearOff on first read.
        /// Reading Where.ButtonNumber twice registers one parameter, while reading
        /// TearOff.ButtonNumber twice registers two.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// The owning entity, whose connection string and Query the tear-off getters use.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            private Talratix.Data.Core.WhereParameter applicationCode = null;
            public Talratix.Data.Core.WhereParameter ApplicationCode
            {
                get
                {
                    // Caches the first parameter; later reads return the same object without
                    // adding it to the Query again.
                    if (null == applicationCode)
                    {
                        applicationCode = TearOff.ApplicationCode;
                    }

                    return applicationCode;
                }
            }

            private Talratix.Data.Core.WhereParameter buttonNumber = null;
            public Talratix.Data.Core.WhereParameter ButtonNumber
            {
                get
                {
                    if (null == buttonNumber)
                    {
                        buttonNumber = TearOff.ButtonNumber;
                    }

                    return buttonNumber;
                }
            }

            private Talratix.Data.Core.WhereParameter description = null;
            public Talratix.Data.Core.WhereParameter Description
            {
                get
                {
                    if (null == description)
                    {
                        description = TearOff.Description;
                    }

                    return description;
                }
            }

            private Talratix.Data.Core.WhereParameter screenNumber = null;
            public Talratix.Data.Core.WhereParameter ScreenNumber
            {
                get
                {
                    if (null == screenNumber)
                    {
                        screenNumber = TearOff.ScreenNumber;
                    }

                    return screenNumber;
                }
            }

            /// <summary>
            /// Created once per WhereClause and pointed back at it, so its getters can reach the
            /// entity.
            /// </summary>
            private _WebButtons.WhereClause.WhereParameterTearOff tearOff;
            public _WebButtons.WhereClause.WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _WebButtons.WhereClause.WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            /// <summary>
            /// Each getter builds a new WhereParameter and adds it to the entity's Query, so every
            /// read adds one more condition parameter.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// Public field linking back to the clause; the getters read that clause's private
                /// entity field, which C# allows from a nested class.
                /// </summary>
                public _WebButtons.WhereClause whereClause;
                public WhereParameterTearOff(_WebButtons.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public Talratix.Data.Core.WhereParameter ApplicationCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        // A connection string containing "CONNECT_DATA=" is taken as an Oracle
                        // connection and gets the Oracle parameter; any other string gets the
                        // OleDb one. ConnectionString must be non-null here, since Contains is
                        // called on it.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebButtons.ColumnNames.ApplicationCode, _WebButtons.ParametersOracle.ApplicationCode);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebButtons.ColumnNames.ApplicationCode, _WebButtons.Parameters.ApplicationCode);
                        }
                        // Registration happens on every read of this getter, not only the first.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter ButtonNumber
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        // Same provider choice as ApplicationCode, here picking the integer
                        // parameter for WBP_BUTTON_NO.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebButtons.ColumnNames.ButtonNumber, _WebButtons.ParametersOracle.ButtonNumber);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebButtons.ColumnNames.ButtonNumber, _WebButtons.Parameters.ButtonNumber);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        // Same provider choice, picking the size-32 wide-string parameter for
                        // WBP_PROG_TEXT.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebButtons.ColumnNames.Description, _WebButtons.ParametersOracle.Description);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebButtons.ColumnNames.Description, _WebButtons.Parameters.Description);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter ScreenNumber
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        // Same provider choice, picking the integer parameter for
                        // WBP_SCREEN_NUMBER.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebButtons.ColumnNames.ScreenNumber, _WebButtons.ParametersOracle.ScreenNumber);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebButtons.ColumnNames.ScreenNumber, _WebButtons.Parameters.ScreenNumber);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy, cached pattern as WhereClause, but an aggregate parameter carries only the
        /// column name, so no provider check is needed.
        /// </summary>
        public class AggregateClause
        {
            private Talratix.Data.Core.DataEntity entity;
            public AggregateClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            private Talratix.Data.Core.AggregateParameter applicationCode = null;
            public Talratix.Data.Core.AggregateParameter ApplicationCode
            {
                get
                {
                    // The first read registers a parameter through the tear-off; later reads
                    // return the cached one.
                    if (null == applicationCode)
                    {
                        applicationCode = TearOff.ApplicationCode;
                    }

                    return applicationCode;
                }
            }

            private Talratix.Data.Core.AggregateParameter buttonNumber = null;
            public Talratix.Data.Core.AggregateParameter ButtonNumber
            {
                get
                {
                    if (null == buttonNumber)
                    {
                        buttonNumber = TearOff.ButtonNumber;
                    }

                    return buttonNumber;
                }
            }

            private Talratix.Data.Core.AggregateParameter description = null;
            public Talratix.Data.Core.AggregateParameter Description
            {
                get
                {
                    if (null == description)
                    {
                        description = TearOff.Description;
                    }

                    return description;
                }
            }

            private Talratix.Data.Core.AggregateParameter screenNumber = null;
            public Talratix.Data.Core.AggregateParameter ScreenNumber
            {
                get
                {
                    if (null == screenNumber)
                    {
                        screenNumber = TearOff.ScreenNumber;
                    }

                    return screenNumber;
                }
            }

            /// <summary>
            /// Created once per AggregateClause and pointed back at it.
            /// </summary>
            private _WebButtons.AggregateClause.AggregateParameterTearOff tearOff;
            public _WebButtons.AggregateClause.AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _WebButtons.AggregateClause.AggregateParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            /// <summary>
            /// Every read creates a new AggregateParameter and registers it on the entity's Query.
            /// </summary>
            public class AggregateParameterTearOff
            {
                /// <summary>
                /// Private, unlike the public field in WhereParameterTearOff; only this tear-off's
                /// getters use it.
                /// </summary>
                private _WebButtons.AggregateClause aggregateClause;
                public AggregateParameterTearOff(_WebButtons.AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public Talratix.Data.Core.AggregateParameter ApplicationCode
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebButtons.ColumnNames.ApplicationCode);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter ButtonNumber
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebButtons.ColumnNames.ButtonNumber);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebButtons.ColumnNames.Description);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.AggregateParameter ScreenNumber
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebButtons.ColumnNames.ScreenNumber);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy, cached pattern as AggregateClause, producing parameters for the HAVING part
        /// of the query.
        /// </summary>
        public class HavingClause
        {
            private Talratix.Data.Core.DataEntity entity;
            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            private Talratix.Data.Core.HavingParameter applicationCode = null;
            public Talratix.Data.Core.HavingParameter ApplicationCode
            {
                get
                {
                    // The first read registers a parameter through the tear-off; later reads
                    // return the cached one.
                    if (null == applicationCode)
                    {
                        applicationCode = TearOff.ApplicationCode;
                    }

                    return applicationCode;
                }
            }

            private Talratix.Data.Core.HavingParameter buttonNumber = null;
            public Talratix.Data.Core.HavingParameter ButtonNumber
            {
                get
                {
                    if (null == buttonNumber)
                    {
                        buttonNumber = TearOff.ButtonNumber;
                    }

                    return buttonNumber;
                }
            }

            private Talratix.Data.Core.HavingParameter description = null;
            public Talratix.Data.Core.HavingParameter Description
            {
                get
                {
                    if (null == description)
                    {
                        description = TearOff.Description;
                    }

                    return description;
                }
            }

            private Talratix.Data.Core.HavingParameter screenNumber = null;
            public Talratix.Data.Core.HavingParameter ScreenNumber
            {
                get
                {
                    if (null == screenNumber)
                    {
                        screenNumber = TearOff.ScreenNumber;
                    }

                    return screenNumber;
                }
            }

            /// <summary>
            /// Created once per HavingClause and pointed back at it.
            /// </summary>
            private _WebButtons.HavingClause.HavingParameterTearOff tearOff;
            public _WebButtons.HavingClause.HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _WebButtons.HavingClause.HavingParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            /// <summary>
            /// Every read creates a new HavingParameter keyed by the database column name and
            /// registers it on the entity's Query.
            /// </summary>
            public class HavingParameterTearOff
            {
                private _WebButtons.HavingClause havingClause;
                public HavingParameterTearOff(_WebButtons.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public Talratix.Data.Core.HavingParameter ApplicationCode
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebButtons.ColumnNames.ApplicationCode);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter ButtonNumber
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebButtons.ColumnNames.ButtonNumber);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebButtons.ColumnNames.Description);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.HavingParameter ScreenNumber
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebButtons.ColumnNames.ScreenNumber);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
            }
        }

        /// <summary>
        /// Property name to database column. The accessors, command builders, clause parameters and
        /// GetColumnDBName all read it, and it must stay the exact inverse of ColumnDBNames.
        /// </summary>
        public class ColumnNames
        {
            public static string ApplicationCode { get { return "WBP_APP"; } }
            public static string ButtonNumber { get { return "WBP_BUTTON_NO"; } }
            public static string Description { get { return "WBP_PROG_TEXT"; } }
            public static string ScreenNumber { get { return "WBP_SCREEN_NUMBER"; } }
        }

        /// <summary>
        /// Friendly names of database columns. Mainly used in GetColumnFriendlyName method.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// The property names are the database column names, so they must match the ColumnNames
            /// values character for character for the renaming in SetCodeColumns to work.
            /// </summary>
            public static string WBP_APP { get { return "ApplicationCode"; } }
            public static string WBP_BUTTON_NO { get { return "ButtonNumber"; } }
            public static string WBP_PROG_TEXT { get { return "Description"; } }
            public static string WBP_SCREEN_NUMBER { get { return "ScreenNumber"; } }
        }

        /// <summary>
        /// Each getter returns a new parameter, because a parameter object can belong to only one
        /// command's collection. GetTable also walks these properties by reflection, so any
        /// property added here becomes a column in its output.
        /// </summary>
        protected class Parameters
        {

            public static System.Data.OleDb.OleDbParameter ApplicationCode
            {
                get
                {
                    // VarWChar with size 3 matches the declared VARWCHAR(3) column; the "@" name
                    // plays no part in positional binding.
                    return new System.Data.OleDb.OleDbParameter("@WBP_APP", System.Data.OleDb.OleDbType.VarWChar, 3);
                }
            }

            public static System.Data.OleDb.OleDbParameter ButtonNumber
            {
                get
                {
                    // Integer parameters are created without a size, which is why GetTable reports
                    // size 0 for them.
                    return new System.Data.OleDb.OleDbParameter("@WBP_BUTTON_NO", System.Data.OleDb.OleDbType.Integer);
                }
            }

            public static System.Data.OleDb.OleDbParameter Description
            {
                get
                {
                    // Size 32 matches the declared VARWCHAR(32) description column.
                    return new System.Data.OleDb.OleDbParameter("@WBP_PROG_TEXT", System.Data.OleDb.OleDbType.VarWChar, 32);
                }
            }

            public static System.Data.OleDb.OleDbParameter ScreenNumber
            {
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@WBP_SCREEN_NUMBER", System.Data.OleDb.OleDbType.Integer);
                }
            }
        }

        /// <summary>
        /// Oracle counterparts used by the Oracle commands and by WHERE parameters on Oracle
        /// connections; NVarchar2 with sizes 3 and 32 mirror the OleDb wide-string columns, and
        /// Int32 mirrors the integers.
        /// </summary>
        protected class ParametersOracle
        {

            public static Oracle.ManagedDataAccess.Client.OracleParameter ApplicationCode
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@WBP_APP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter ButtonNumber
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@WBP_BUTTON_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Description
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@WBP_PROG_TEXT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter ScreenNumber
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@WBP_SCREEN_NUMBER", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
        }

        /// <summary>
        /// GetCodeColumn looks up code maps as properties of this class; as it declares none, every
        /// lookup returns null.
        /// </summary>
        public class _WebButtonsCodes
        {
            public _WebButtonsCodes()
            {
            }
        }

        /// <summary>
        /// GetCodeColumnData creates this type by reflection through the four-string constructor
        /// and reads column code maps as its properties by name.
        /// </summary>
        public class _WebButtonsCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            private string dummy = string.Empty;
            public _WebButtonsCodeValues()
            {
                dummy = string.Empty;
            }
            public _WebButtonsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                dummy = string.Empty;
                // Stores the four connection strings in the inherited properties before any
                // code-value property is read.
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }
        }
    }
}
