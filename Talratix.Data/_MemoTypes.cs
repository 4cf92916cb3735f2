/*
 * Maps rows of the LIB_MEMOS table to typed properties and builds the SQL commands that write them
 * back, in both an OleDb and an Oracle form. Each property reads or writes its column through the
 * base entity's getters and setters, keyed by the database names in ColumnNames, while
 * ColumnDBNames maps database names back to property names. The nested Where, Aggregate and Having
 * clauses add query parameters to the entity's Query the first time each member is read, and
 * FlushData drops them so the next read starts over. The table-description and SetCodeColumns
 * methods use reflection over the nested name and parameter classes to describe the columns,
 * rename loaded columns and add description columns for coded values.
 */
using System;
using System.Data;
using System.Data.OleDb;

using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
using ODS = Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    /// <summary>
    /// Abstract entity holding the six columns of LIB_MEMOS, where LM_TYPE, exposed as Code, is the
    /// key that the update and delete commands match on.
    /// </summary>
    public abstract class _MemoTypes : DataEntity
    {
        /// <summary>
        /// Sets the target to the LIB_MEMOS table in the LIB database and marks it as a table
        /// rather than a view. CodeColumns starts false, so GetCodeColumn and GetCodeColumnData
        /// return empty results and SetCodeColumns stops after renaming columns.
        /// </summary>
        public _MemoTypes() {
            this.Table = "LIB_MEMOS";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LIB;
            this.CodeColumns = false;
        }

        /// <summary>
        /// A nullable int read from LM_DAYS, so callers must allow for a missing value instead of
        /// assuming zero.
        /// </summary>
        public System.Nullable<System.Int32> ValidForDays
        {
            get
            {
                return base.GetInt(ColumnNames.ValidForDays);
            }

            set
            {
                base.SetInt(ColumnNames.ValidForDays, value);
            }
        }

        /// <summary>
        /// Backed by LM_DESC, not by a column named after the property; both parameter sets give it
        /// up to 250 characters.
        /// </summary>
        public System.String Name
        {
            get
            {
                return base.GetString(ColumnNames.Name);
            }

            set
            {
                base.SetString(ColumnNames.Name, value);
            }
        }

        /// <summary>
        /// Backed by LM_SHOW, which both parameter sets size at one character.
        /// </summary>
        public System.String Show
        {
            get
            {
                return base.GetString(ColumnNames.Show);
            }

            set
            {
                base.SetString(ColumnNames.Show, value);
            }
        }

        /// <summary>
        /// Backed by the key LM_TYPE. Update and delete find the row by this column's original
        /// value, so changing Code on a loaded row and saving changes the stored key instead of
        /// adding a new row.
        /// </summary>
        public System.String Code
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

        /// <summary>
        /// Backed by LM_VALID_BOR, one character wide in both parameter sets.
        /// </summary>
        public System.String ValidForBorrower
        {
            get
            {
                return base.GetString(ColumnNames.ValidForBorrower);
            }

            set
            {
                base.SetString(ColumnNames.ValidForBorrower, value);
            }
        }

        /// <summary>
        /// Backed by LM_VALID_STK, one character wide in both parameter sets.
        /// </summary>
        public System.String ValidForStock
        {
            get
            {
                return base.GetString(ColumnNames.ValidForStock);
            }

            set
            {
                base.SetString(ColumnNames.ValidForStock, value);
            }
        }

        /// <summary>
        /// Created on first use of Where and kept until FlushData. Keeping it also keeps the
        /// parameters WhereClause has cached, so reading Where.Code twice gives the same parameter.
        /// </summary>
        private WhereClause whereClause;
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
        /// Lazily created like whereClause and cleared by FlushData, so aggregate parameters
        /// persist only between flushes.
        /// </summary>
        private AggregateClause aggregateClause;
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
        /// Lazily created like the other clauses and cleared by FlushData.
        /// </summary>
        private HavingClause havingClause;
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
        /// Clears the three clause objects before the base flush. The next access to Where,
        /// Aggregate or Having then builds a fresh clause, whose parameters are added to the query
        /// again instead of reusing ones cached for the previous query.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        #region GetColumnFriendlyName
        /// <summary>
        /// Turns a database column name into its property name by looking up a static property of
        /// that name on ColumnDBNames; for example, "LM_TYPE" gives "Code". The lookup is
        /// case-sensitive, so "lm_type", or any name not declared there, returns an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo colDBNames = typeof(ColumnDBNames).GetProperty(colName);
            string colFriendName = string.Empty;

            if (colDBNames != null)
            {
                colFriendName = (string)colDBNames.GetValue(null, null);
            }
            else
            {
                colFriendName = string.Empty;
            }
            return colFriendName;
        }
        #endregion
        #region GetColumnDBName
        /// <summary>
        /// The reverse of GetColumnFriendlyName, reading ColumnNames instead: "Code" gives
        /// "LM_TYPE", and an unknown or wrongly cased name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo colDBNames = typeof(ColumnNames).GetProperty(colName);
            string colDBName = string.Empty;

            if (colDBNames != null)
            {
                colDBName = (string)colDBNames.GetValue(null, null);
            }
            else
            {
                colDBName = string.Empty;
            }
            return colDBName;
        }
        #endregion
        #region GetCodeColumn
        /// <summary>
        /// Returns the code-to-text dictionary held in a static property named colName on
        /// _MemoTypesCodes. When CodeColumns is false or no such property exists, the result is a
        /// new empty dictionary; since _MemoTypesCodes declares no properties, every column gets an
        /// empty one.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo colCodes = typeof(_MemoTypesCodes).GetProperty(colName);
                if (colCodes != null)
                {
                    codes = (Dictionary<string, string>)colCodes.GetValue(null, null);
                }
            }
            return codes;
        }
        #endregion
        #region GetTable
        /// <summary>
        /// Describes LIB_MEMOS as a Table of Column entries without touching the database, with one
        /// column per property of the OleDb Parameters class. Type, size, precision and scale come
        /// from the OleDbParameter each property creates, and the code values are left blank.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();

            // Parameters supplies the column list, so a column with an entity property and a
            // ColumnNames entry but no Parameters property does not appear in the description.
            PropertyInfo[] parameterList = typeof(Parameters).GetProperties();
            if (parameterList.Length > 0)
            {
                for (int i = 0; i < parameterList.Length; i++)
                {
                    string colName = parameterList[i].Name;
                    // This holds the database name, for example
                    // "LM_TYPE" for the property "Code".
                    string dbName = GetColumnDBName(colName);
                    // Each read creates a new parameter, so nothing here changes the parameters
                    // the commands use. For Code the parameter is VarWChar of size 10, which gives
                    // DbType "String" and size 10; ValidForDays is Integer, which gives "Int32"
                    // and size 0.
                    OleDbParameter parameter = (OleDbParameter)parameterList[i].GetValue(null, null);
                    string colDbType = parameter.DbType.ToString();
                    int colSize = parameter.Size;
                    int colPrecision = parameter.Precision;
                    int colScale = parameter.Scale;

                    // Pairs the column with its declared code dictionary; the CodeValues is a new
                    // blank instance because no lookup against a database happens here.
                    Dictionary<string, string> codeListTemp = GetCodeColumn(colName);
                    CodeValues codeValuesList = new CodeValues();

                    Column colTemp = new Column(dbName, colName, colDbType, colSize, colPrecision, colScale, codeListTemp, codeValuesList);
                    cols.Add(colTemp);
                }
            }

            // The table name is a literal here, so the description says LIB_MEMOS even if Table on
            // this instance has been changed.
            Table memoTypesTable = new Table("MemoTypes", "LIB_MEMOS", TalratixDatabase.LIB.ToString(), false, cols);

            return memoTypesTable;
        }
        #endregion
        #region GetTableAndCodeValues
        /// <summary>
        /// Walks the columns the same way as GetTable, but each column also gets the code values
        /// read through GetCodeColumnData, which takes the four connection strings. SetCodeColumns
        /// calls this when the caller passes no table description.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();

            PropertyInfo[] parameterList = typeof(Parameters).GetProperties();
            if (parameterList.Length > 0)
            {
                for (int i = 0; i < parameterList.Length; i++)
                {
                    string colName = parameterList[i].Name;
                    string dbName = GetColumnDBName(colName);
                    OleDbParameter parameter = (OleDbParameter)parameterList[i].GetValue(null, null);
                    string colDbType = parameter.DbType.ToString();
                    int colSize = parameter.Size;
                    int colPrecision = parameter.Precision;
                    int colScale = parameter.Scale;

                    Dictionary<string, string> codeList = GetCodeColumn(colName);
                    // Comes back as an empty CodeValues unless CodeColumns is true and codeList
                    // has entries, so under the constructor's settings no code-value object is
                    // built here.
                    CodeValues codeValuesList = GetCodeColumnData(colName, codeList, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column colTemp = new Column(dbName, colName, colDbType, colSize, colPrecision, colScale, codeList, codeValuesList);
                    cols.Add(colTemp);
                }
            }

            Table memoTypesTable = new Table("MemoTypes", "LIB_MEMOS", TalratixDatabase.LIB.ToString(), false, cols);

            return memoTypesTable;
        }
        #endregion
        #region GetCodeColumnData
        /// <summary>
        /// Builds an instance of the nested _MemoTypesCodeValues through its four-string
        /// constructor, then reads the property named colName from it as a dictionary of codes to
        /// descriptions. That dictionary goes into the result under colName only if it has entries,
        /// so an empty lookup gives an empty CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            // Both checks guard the reflection below; if CodeColumns is false or no codes are
            // declared, the method returns the empty result at once.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_MemoTypes);
                Type t = type.GetNestedType("_MemoTypesCodeValues");

                // The argument order must match the constructor's parameters: CAT, LIB, LOCAL,
                // then STATS.
                object[] cArgs = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] ctorParams = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                ConstructorInfo ctor = t.GetConstructor(ctorParams);
                object classInstance = ctor.Invoke(cArgs);

                PropertyInfo colCodes = typeof(_MemoTypesCodeValues).GetProperty(colName);
                Dictionary<object, object> colCodeValues = (Dictionary<object, object>)colCodes.GetValue(classInstance, null);

                if (colCodeValues.Count > 0)
                {
                    codeValues.Add(colName, colCodeValues);
                }
            }
            return codeValues;
        }
        #endregion

        /// <summary>
        /// First renames each column of the loaded DataTable from its database name to its property
        /// name, for example LM_DESC to Name, and leaves names missing from ColumnDBNames as they
        /// are. When CodeColumns and addCodes are both true, it then adds a string column with a
        /// Desc suffix for each qualifying coded column and fills it row by row. It returns the row
        /// count on every path.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colFriendName = string.Empty;
            // Renaming comes first so the checks below can match columns by their friendly names.
            // Running the rename again changes nothing, because names like Name have no entry in
            // ColumnDBNames.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colFriendName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFriendName))
                {
                    this.DataTable.Columns[i].ColumnName = colFriendName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A table description passed in by the caller avoids building one and reading
                    // code values again; without one, it is built here from the connection
                    // strings.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Collects one CodeValues per added description column, keyed by that column's
                    // name, for the row pass below.
                    List<CodeValues> colNames = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];

                        bool addCol = false;

                        // A column qualifies only if it has codes and its friendly name is a
                        // column of the loaded table, which the rename above is meant to provide.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addCol = false;
                            // If every code maps to itself, a description column would only copy
                            // the value. So a column is added only when at least one code's text
                            // differs from its key: codes {A: A, B: B} add nothing, while {A:
                            // Adult, B: B} add a column.
                            foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
                            {
                                if (!code.Key.Equals(code.Value))
                                {
                                    addCol = true;
                                    break;
                                }
                            }

                            if (addCol)
                            {
                                // The name gets the suffix Desc, so Show gives ShowDesc; the row
                                // pass depends on that suffix to find the source column.
                                DataColumn codeCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(codeCol);

                                CodeValues temp = new CodeValues();
                                // Stored under the new column's name so the row pass can find it
                                // by that name.
                                temp.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

                                colNames.Add(temp);
                            }
                        }
                    }

                    // Skipped entirely when no column qualified, leaving the table with only the
                    // renamed columns.
                    if (colNames.Count > 0)
                    {
                        DataRow row;
                        string colName, colValue;

                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            row = this.DataTable.Rows[i];

                            colName = string.Empty;
                            string colDesc = string.Empty;
                            colValue = string.Empty;

                            // Scans every column of each row, including those just added, and acts
                            // only on names ending in Desc that have a matching entry in colNames;
                            // a loaded column whose name happens to end in Desc but has no entry
                            // is left alone.
                            for (int column = 0; column < this.DataTable.Columns.Count; column++)
                            {
                                colDesc = this.DataTable.Columns[column].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Upper-casing both sides makes the match ignore case.
                                    CodeValues cv = colNames.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cv != null)
                                    {
                                        // Removing the last four characters, the length of Desc,
                                        // gives the source column: ShowDesc becomes Show.
                                        colName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The string cast and the dictionary lookup both throw
                                            // when the value is DBNull, not a string, or has no
                                            // code entry. In each of those cases the catch copies
                                            // the raw value into the description column; for
                                            // example, value "X" with codes {A: Adult} leaves
                                            // ShowDesc as "X".
                                            colValue = (string)row[colName];
                                            row[colDesc] = cv.Codes[colValue];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count covers all rows of the DataTable, whether or not any renaming or code
            // filling took place.
            return this.DataTable.Rows.Count;
        }

        #region CreateParameters
        /// <summary>
        /// Builds the OleDb insert for all six columns. OleDb binds ? placeholders by position, so
        /// the Add calls must follow the column list order: LM_DAYS, LM_DESC, LM_SHOW, LM_TYPE,
        /// LM_VALID_BOR, LM_VALID_STK.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlText = new StringBuilder();
            // The table comes from the Table property, which the constructor sets to LIB_MEMOS.
            sqlText.AppendLine("Insert Into " + this.Table);
            sqlText.AppendLine("(LM_DAYS, LM_DESC, LM_SHOW, LM_TYPE, LM_VALID_BOR, LM_VALID_STK)");
            sqlText.AppendLine("Values");
            sqlText.AppendLine("(?, ?, ?, ?, ?, ?)");

            cmd.CommandText = sqlText.ToString();

            OleDbParameter parameter = null;

            // SourceColumn links each parameter to the DataTable column of the same database name,
            // and the Current version means new rows supply their present values.
            parameter = cmd.Parameters.Add(Parameters.ValidForDays);
            parameter.SourceColumn = ColumnNames.ValidForDays;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Name);
            parameter.SourceColumn = ColumnNames.Name;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Show);
            parameter.SourceColumn = ColumnNames.Show;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Code);
            parameter.SourceColumn = ColumnNames.Code;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.ValidForBorrower);
            parameter.SourceColumn = ColumnNames.ValidForBorrower;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.ValidForStock);
            parameter.SourceColumn = ColumnNames.ValidForStock;
            parameter.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Updates all six columns of one row, found by its key. The seven placeholders are bound
        /// by position: the first six take current values in the order of the Set list, and the
        /// seventh takes LM_TYPE again for the Where clause.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlText = new StringBuilder();
            sqlText.AppendLine("Update " + this.Table);
            sqlText.AppendLine("Set ");
            sqlText.AppendLine("LM_DAYS = ?,");
            sqlText.AppendLine("LM_DESC = ?,");
            sqlText.AppendLine("LM_SHOW = ?,");
            sqlText.AppendLine("LM_TYPE = ?,");
            sqlText.AppendLine("LM_VALID_BOR = ?,");
            sqlText.AppendLine("LM_VALID_STK = ?");
            sqlText.AppendLine("Where");
            sqlText.AppendLine("LM_TYPE = ?");

            cmd.CommandText = sqlText.ToString();

            OleDbParameter parameter = null;

            parameter = cmd.Parameters.Add(Parameters.ValidForDays);
            parameter.SourceColumn = ColumnNames.ValidForDays;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Name);
            parameter.SourceColumn = ColumnNames.Name;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Show);
            parameter.SourceColumn = ColumnNames.Show;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Code);
            parameter.SourceColumn = ColumnNames.Code;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.ValidForBorrower);
            parameter.SourceColumn = ColumnNames.ValidForBorrower;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.ValidForStock);
            parameter.SourceColumn = ColumnNames.ValidForStock;
            parameter.SourceVersion = DataRowVersion.Current;

            // Uses the key's Original version, so a row whose Code changed from "A" to "B" runs
            // Set LM_TYPE = 'B' Where LM_TYPE = 'A' and still finds its stored row.
            parameter = cmd.Parameters.Add(Parameters.Code);
            parameter.SourceColumn = ColumnNames.Code;
            parameter.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deletes a row by its key using the original LM_TYPE value; a deleted DataRow has no
        /// current version, so the original is the one that can be read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlText = new StringBuilder();
            sqlText.AppendLine("Delete From " + this.Table);
            sqlText.AppendLine("Where");
            sqlText.AppendLine("LM_TYPE = ?");

            cmd.CommandText = sqlText.ToString();

            OleDbParameter parameter = null;

            parameter = cmd.Parameters.Add(Parameters.Code);
            parameter.SourceColumn = ColumnNames.Code;
            parameter.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion
        #region CreateOracleParameters
        /// <summary>
        /// The Oracle form of the insert. OracleCommand binds :1 to :6 by position by default, so
        /// the order of the Add calls decides which value goes where, and the @ names on the
        /// parameters play no part in that.
        /// </summary>
        protected override ODS.OracleCommand CreateInsertCommandO()
        {
            ODS.OracleCommand cmd = new ODS.OracleCommand();

            StringBuilder sqlText = new StringBuilder();
            sqlText.AppendLine("Insert Into " + this.Table);
            sqlText.AppendLine("(LM_DAYS, LM_DESC, LM_SHOW, LM_TYPE, LM_VALID_BOR, LM_VALID_STK)");
            sqlText.AppendLine("Values");
            sqlText.AppendLine("(:1, :2, :3, :4, :5, :6)");

            cmd.CommandText = sqlText.ToString();

            // The array only holds the references returned by Add so SourceColumn and
            // SourceVersion can be set on them; its length matches the number of placeholders.
            ODS.OracleParameter[] parameter = null;
            parameter = new ODS.OracleParameter[6];

            parameter[0] = cmd.Parameters.Add(ParametersOracle.ValidForDays);
            parameter[0].SourceColumn = ColumnNames.ValidForDays;
            parameter[0].SourceVersion = DataRowVersion.Current;

            parameter[1] = cmd.Parameters.Add(ParametersOracle.Name);
            parameter[1].SourceColumn = ColumnNames.Name;
            parameter[1].SourceVersion = DataRowVersion.Current;

            parameter[2] = cmd.Parameters.Add(ParametersOracle.Show);
            parameter[2].SourceColumn = ColumnNames.Show;
            parameter[2].SourceVersion = DataRowVersion.Current;

            parameter[3] = cmd.Parameters.Add(ParametersOracle.Code);
            parameter[3].SourceColumn = ColumnNames.Code;
            parameter[3].SourceVersion = DataRowVersion.Current;

            parameter[4] = cmd.Parameters.Add(ParametersOracle.ValidForBorrower);
            parameter[4].SourceColumn = ColumnNames.ValidForBorrower;
            parameter[4].SourceVersion = DataRowVersion.Current;

            parameter[5] = cmd.Parameters.Add(ParametersOracle.ValidForStock);
            parameter[5].SourceColumn = ColumnNames.ValidForStock;
            parameter[5].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// The Oracle form of the update: :1 to :6 take current values for the Set list, and :7
        /// takes the original LM_TYPE for the Where clause, in the order they are added.
        /// </summary>
        protected override ODS.OracleCommand CreateUpdateCommandO()
        {
            ODS.OracleCommand cmd = new ODS.OracleCommand();

            StringBuilder sqlText = new StringBuilder();
            sqlText.AppendLine("Update " + this.Table);
            sqlText.AppendLine("Set ");
            sqlText.AppendLine("LM_DAYS = :1,");
            sqlText.AppendLine("LM_DESC = :2,");
            sqlText.AppendLine("LM_SHOW = :3,");
            sqlText.AppendLine("LM_TYPE = :4,");
            sqlText.AppendLine("LM_VALID_BOR = :5,");
            sqlText.AppendLine("LM_VALID_STK = :6");
            sqlText.AppendLine("Where");
            sqlText.AppendLine("LM_TYPE = :7");

            cmd.CommandText = sqlText.ToString();

            ODS.OracleParameter[] parameter = null;
            parameter = new ODS.OracleParameter[7];

            parameter[0] = cmd.Parameters.Add(ParametersOracle.ValidForDays);
            parameter[0].SourceColumn = ColumnNames.ValidForDays;
            parameter[0].SourceVersion = DataRowVersion.Current;

            parameter[1] = cmd.Parameters.Add(ParametersOracle.Name);
            parameter[1].SourceColumn = ColumnNames.Name;
            parameter[1].SourceVersion = DataRowVersion.Current;

            parameter[2] = cmd.Parameters.Add(ParametersOracle.Show);
            parameter[2].SourceColumn = ColumnNames.Show;
            parameter[2].SourceVersion = DataRowVersion.Current;

            parameter[3] = cmd.Parameters.Add(ParametersOracle.Code);
            parameter[3].SourceColumn = ColumnNames.Code;
            parameter[3].SourceVersion = DataRowVersion.Current;

            parameter[4] = cmd.Parameters.Add(ParametersOracle.ValidForBorrower);
            parameter[4].SourceColumn = ColumnNames.ValidForBorrower;
            parameter[4].SourceVersion = DataRowVersion.Current;

            parameter[5] = cmd.Parameters.Add(ParametersOracle.ValidForStock);
            parameter[5].SourceColumn = ColumnNames.ValidForStock;
            parameter[5].SourceVersion = DataRowVersion.Current;

            // Uses the original key value, as the OleDb update does, so a changed key still
            // matches its stored row.
            parameter[6] = cmd.Parameters.Add(ParametersOracle.Code);
            parameter[6].SourceColumn = ColumnNames.Code;
            parameter[6].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// The Oracle form of the delete, matching on the original LM_TYPE through :1.
        /// </summary>
        protected override ODS.OracleCommand CreateDeleteCommandO()
        {
            ODS.OracleCommand cmd = new ODS.OracleCommand();

            StringBuilder sqlText = new StringBuilder();
            sqlText.AppendLine("Delete From " + this.Table);
            sqlText.AppendLine("Where");
            sqlText.AppendLine("LM_TYPE = :1");

            cmd.CommandText = sqlText.ToString();

            ODS.OracleParameter[] parameter = null;
            parameter = new ODS.OracleParameter[1];

            parameter[0] = cmd.Parameters.Add(ParametersOracle.Code);
            parameter[0].SourceColumn = ColumnNames.Code;
            parameter[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        /// <summary>
        /// Entry point for filter conditions on this entity. Each property takes a WhereParameter
        /// from the tear-off the first time it is read and returns the cached one after that, so
        /// only the first read adds a parameter to the query.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            /// <summary>
            /// Cached after the first read, so a second read of Where.ValidForDays returns the same
            /// object and adds nothing more to the query.
            /// </summary>
            public WhereParameter ValidForDays
            {
                get
                {
                    if(null == this.validForDays)
                    {
                         this.validForDays = TearOff.ValidForDays;
                    }

                    return this.validForDays;
                }
            }

            public WhereParameter Name
            {
                get
                {
                    if(null == this.name)
                    {
                         this.name = TearOff.Name;
                    }

                    return this.name;
                }
            }

            public WhereParameter Show
            {
                get
                {
                    if(null == this.show)
                    {
                         this.show = TearOff.Show;
                    }

                    return this.show;
                }
            }

            public WhereParameter Code
            {
                get
                {
                    if(null == this.code)
                    {
                         this.code = TearOff.Code;
                    }

                    return this.code;
                }
            }

            public WhereParameter ValidForBorrower
            {
                get
                {
                    if(null == this.validForBorrower)
                    {
                         this.validForBorrower = TearOff.ValidForBorrower;
                    }

                    return this.validForBorrower;
                }
            }

            public WhereParameter ValidForStock
            {
                get
                {
                    if(null == this.validForStock)
                    {
                         this.validForStock = TearOff.ValidForStock;
                    }

                    return this.validForStock;
                }
            }

            /// <summary>
            /// The owning entity, through which the tear-off reaches ConnectionString and Query.
            /// </summary>
            private DataEntity entity;
            private WhereParameter validForDays;
            private WhereParameter name;
            private WhereParameter show;
            private WhereParameter code;
            private WhereParameter validForBorrower;
            private WhereParameter validForStock;

            /// <summary>
            /// Built once per clause. Reading its properties directly, not through the clause's
            /// cached ones, adds another parameter to the query on every read.
            /// </summary>
            public _MemoTypes.WhereClause.WhereParameterTearOff TearOff
            {
                get
                {
                    if (this.tearOff == null)
                    {
                        this.tearOff = new WhereParameterTearOff(this);
                    }
                    return this.tearOff;
                }
            }

		    private _MemoTypes.WhereClause.WhereParameterTearOff tearOff;
		
            /// <summary>
            /// Creates the parameters. Each property chooses the Oracle or OleDb parameter type
            /// from the entity's connection string, builds a WhereParameter for the database
            /// column, and adds it to the entity's Query before returning it.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(_MemoTypes.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

			
			    public WhereParameter ValidForDays
			    {
				    get
				    {
					    WhereParameter parameter = null;

                        // A connection string containing CONNECT_DATA=, as an Oracle connect
                        // descriptor does, selects the Oracle parameter type, and any other string
                        // selects OleDb. The check is case-sensitive.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.ValidForDays, _MemoTypes.ParametersOracle.ValidForDays);
                        }
                        else
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.ValidForDays, _MemoTypes.Parameters.ValidForDays);
                        }
                        // Adds a parameter on every read of this property; the cache in
                        // WhereClause is what keeps it to one per column.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
				    }
			    }

			    public WhereParameter Name
			    {
				    get
				    {
					    WhereParameter parameter = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.Name, _MemoTypes.ParametersOracle.Name);
                        }
                        else
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.Name, _MemoTypes.Parameters.Name);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
				    }
			    }

			    public WhereParameter Show
			    {
				    get
				    {
					    WhereParameter parameter = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.Show, _MemoTypes.ParametersOracle.Show);
                        }
                        else
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.Show, _MemoTypes.Parameters.Show);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
				    }
			    }

			    public WhereParameter Code
			    {
				    get
				    {
					    WhereParameter parameter = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.Code, _MemoTypes.ParametersOracle.Code);
                        }
                        else
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.Code, _MemoTypes.Parameters.Code);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
				    }
			    }

			    public WhereParameter ValidForBorrower
			    {
				    get
				    {
					    WhereParameter parameter = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.ValidForBorrower, _MemoTypes.ParametersOracle.ValidForBorrower);
                        }
                        else
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.ValidForBorrower, _MemoTypes.Parameters.ValidForBorrower);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
				    }
			    }

			    public WhereParameter ValidForStock
			    {
				    get
				    {
					    WhereParameter parameter = null;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.ValidForStock, _MemoTypes.ParametersOracle.ValidForStock);
                        }
                        else
                        {
                            parameter = new WhereParameter(_MemoTypes.ColumnNames.ValidForStock, _MemoTypes.Parameters.ValidForStock);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
				    }
			    }

                /// <summary>
                /// The clause this tear-off serves, through which it reaches the entity.
                /// </summary>
                public _MemoTypes.WhereClause whereClause;
            }	
        }
		
        /// <summary>
        /// Follows the same caching pattern as WhereClause for aggregates: the first read of each
        /// property adds one AggregateParameter to the query, and later reads return that
        /// parameter.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            public AggregateParameter ValidForDays
            {
                get
                {
                    if(null == this.validForDays)
                    {
                         this.validForDays = TearOff.ValidForDays;
                    }

                    return this.validForDays;
                }
            }

            public AggregateParameter Name
            {
                get
                {
                    if(null == this.name)
                    {
                         this.name = TearOff.Name;
                    }

                    return this.name;
                }
            }

            public AggregateParameter Show
            {
                get
                {
                    if(null == this.show)
                    {
                         this.show = TearOff.Show;
                    }

                    return this.show;
                }
            }

            public AggregateParameter Code
            {
                get
                {
                    if(null == this.code)
                    {
                         this.code = TearOff.Code;
                    }

                    return this.code;
                }
            }

            public AggregateParameter ValidForBorrower
            {
                get
                {
                    if(null == this.validForBorrower)
                    {
                         this.validForBorrower = TearOff.ValidForBorrower;
                    }

                    return this.validForBorrower;
                }
            }

            public AggregateParameter ValidForStock
            {
                get
                {
                    if(null == this.validForStock)
                    {
                         this.validForStock = TearOff.ValidForStock;
                    }

                    return this.validForStock;
                }
            }

            private DataEntity entity;
            private AggregateParameter validForDays;
            private AggregateParameter name;
            private AggregateParameter show;
            private AggregateParameter code;
            private AggregateParameter validForBorrower;
            private AggregateParameter validForStock;

            public _MemoTypes.AggregateClause.AggregateParameterTearOff TearOff
            {
                get
                {
                    if (this.tearOff == null)
                    {
                        this.tearOff = new AggregateParameterTearOff(this);
                    }
                    return this.tearOff;
                }
            }

		    private _MemoTypes.AggregateClause.AggregateParameterTearOff tearOff;
		
            /// <summary>
            /// Unlike the where tear-off, these properties ignore the connection string: each
            /// builds an AggregateParameter from the database column name alone and adds it to the
            /// query.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(_MemoTypes.AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

			
			    public AggregateParameter ValidForDays
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(_MemoTypes.ColumnNames.ValidForDays);

                        // Adds a parameter on every read; the field cache in AggregateClause is
                        // what limits it to one per column.
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }

			    public AggregateParameter Name
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(_MemoTypes.ColumnNames.Name);

                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }

			    public AggregateParameter Show
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(_MemoTypes.ColumnNames.Show);

                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }

			    public AggregateParameter Code
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(_MemoTypes.ColumnNames.Code);

                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }

			    public AggregateParameter ValidForBorrower
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(_MemoTypes.ColumnNames.ValidForBorrower);

                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }

			    public AggregateParameter ValidForStock
			    {
				    get
				    {
					    AggregateParameter parameter = new AggregateParameter(_MemoTypes.ColumnNames.ValidForStock);

                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
				    }
			    }

                private _MemoTypes.AggregateClause aggregateClause;
            }	
        }
		
        /// <summary>
        /// Follows the same pattern for having conditions, caching one HavingParameter per column
        /// for each clause instance.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            public HavingParameter ValidForDays
            {
                get
                {
                    if(null == this.validForDays)
                    {
                         this.validForDays = TearOff.ValidForDays;
                    }

                    return this.validForDays;
                }
            }

            public HavingParameter Name
            {
                get
                {
                    if(null == this.name)
                    {
                         this.name = TearOff.Name;
                    }

                    return this.name;
                }
            }

            public HavingParameter Show
            {
                get
                {
                    if(null == this.show)
                    {
                         this.show = TearOff.Show;
                    }

                    return this.show;
                }
            }

            public HavingParameter Code
            {
                get
                {
                    if(null == this.code)
                    {
                         this.code = TearOff.Code;
                    }

                    return this.code;
                }
            }

            public HavingParameter ValidForBorrower
            {
                get
                {
                    if(null == this.validForBorrower)
                    {
                         this.validForBorrower = TearOff.ValidForBorrower;
                    }

                    return this.validForBorrower;
                }
            }

            public HavingParameter ValidForStock
            {
                get
                {
                    if(null == this.validForStock)
                    {
                         this.validForStock = TearOff.ValidForStock;
                    }

                    return this.validForStock;
                }
            }

            private DataEntity entity;
            private HavingParameter validForDays;
            private HavingParameter name;
            private HavingParameter show;
            private HavingParameter code;
            private HavingParameter validForBorrower;
            private HavingParameter validForStock;

            public _MemoTypes.HavingClause.HavingParameterTearOff TearOff
            {
                get
                {
                    if (this.tearOff == null)
                    {
                        this.tearOff = new HavingParameterTearOff(this);
                    }
                    return this.tearOff;
                }
            }

		    private HavingParameterTearOff tearOff;
		
            /// <summary>
            /// Each property builds a HavingParameter from the database column name only and adds
            /// it to the query on every read, with no choice of parameter type.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(_MemoTypes.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

			
			    public HavingParameter ValidForDays
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(_MemoTypes.ColumnNames.ValidForDays);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }

			    public HavingParameter Name
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(_MemoTypes.ColumnNames.Name);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }

			    public HavingParameter Show
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(_MemoTypes.ColumnNames.Show);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }

			    public HavingParameter Code
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(_MemoTypes.ColumnNames.Code);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }

			    public HavingParameter ValidForBorrower
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(_MemoTypes.ColumnNames.ValidForBorrower);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }

			    public HavingParameter ValidForStock
			    {
				    get
				    {
					    HavingParameter parameter = new HavingParameter(_MemoTypes.ColumnNames.ValidForStock);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
			    }

                private _MemoTypes.HavingClause havingClause;
            }	
        }
		
        /// <summary>
        /// Maps property names to LIB_MEMOS column names. The properties and commands read it
        /// directly, and GetColumnDBName reads it by name through reflection, so its property names
        /// must match the entity's property names exactly.
        /// </summary>
        public class ColumnNames
        {
            public static string ValidForDays
            {
                get { return "LM_DAYS"; }
            }

            public static string Name
            {
                get { return "LM_DESC"; }
            }

            public static string Show
            {
                get { return "LM_SHOW"; }
            }

            /// <summary>
            /// Code is LM_TYPE, the key column used in the Where of the update and delete commands.
            /// </summary>
            public static string Code
            {
                get { return "LM_TYPE"; }
            }

            public static string ValidForBorrower
            {
                get { return "LM_VALID_BOR"; }
            }

            public static string ValidForStock
            {
                get { return "LM_VALID_STK"; }
            }

        }

        /// <summary>
        /// The reverse of ColumnNames: each property is named after a database column and returns
        /// the entity's property name. GetColumnFriendlyName and SetCodeColumns use it to rename
        /// loaded columns, and its entries pair one-to-one with those in ColumnNames.
        /// </summary>
        public class ColumnDBNames
        {
            public static String LM_DAYS 
            {
                get { return "ValidForDays"; }
            }
            public static String LM_DESC 
            {
                get { return "Name"; }
            }
            public static String LM_SHOW 
            {
                get { return "Show"; }
            }
            public static String LM_TYPE 
            {
                get { return "Code"; }
            }
            public static String LM_VALID_BOR 
            {
                get { return "ValidForBorrower"; }
            }
            public static String LM_VALID_STK 
            {
                get { return "ValidForStock"; }
            }
        }

        /// <summary>
        /// Factories for OleDb parameters; each getter returns a new instance, so every command
        /// gets its own parameter objects. GetTable and GetTableAndCodeValues also reflect over
        /// this class to list the columns and read their types and sizes.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter ValidForDays
            {
                // Integer, reported by GetTable as DbType Int32 with size 0.
                get { return new OleDbParameter("@LM_DAYS", OleDbType.Integer); }
            }

            public static OleDbParameter Name
            {
                // Size 250 matches the Oracle parameter for LM_DESC and is the size GetTable
                // reports for Name.
                get { return new OleDbParameter("@LM_DESC", OleDbType.VarWChar, 250); }
            }

            public static OleDbParameter Show
            {
                get { return new OleDbParameter("@LM_SHOW", OleDbType.VarWChar, 1); }
            }

            /// <summary>
            /// The key is sized at 10 characters, in both this and the Oracle set.
            /// </summary>
            public static OleDbParameter Code
            {
                get { return new OleDbParameter("@LM_TYPE", OleDbType.VarWChar, 10); }
            }

            public static OleDbParameter ValidForBorrower
            {
                get { return new OleDbParameter("@LM_VALID_BOR", OleDbType.VarWChar, 1); }
            }

            public static OleDbParameter ValidForStock
            {
                get { return new OleDbParameter("@LM_VALID_STK", OleDbType.VarWChar, 1); }
            }

        }
        /// <summary>
        /// Oracle versions of Parameters with the same names and sizes, with Integer becoming Int32
        /// and VarWChar becoming NVarchar2. The Oracle commands use them, as does the where
        /// tear-off when the connection string looks like an Oracle descriptor.
        /// </summary>
        protected class ParametersOracle
        {
            public static ODS.OracleParameter ValidForDays
            {
                get { return new ODS.OracleParameter("@LM_DAYS", ODS.OracleDbType.Int32); }
            }

            public static ODS.OracleParameter Name
            {
                get { return new ODS.OracleParameter("@LM_DESC", ODS.OracleDbType.NVarchar2, 250); }
            }

            public static ODS.OracleParameter Show
            {
                get { return new ODS.OracleParameter("@LM_SHOW", ODS.OracleDbType.NVarchar2, 1); }
            }

            public static ODS.OracleParameter Code
            {
                get { return new ODS.OracleParameter("@LM_TYPE", ODS.OracleDbType.NVarchar2, 10); }
            }

            public static ODS.OracleParameter ValidForBorrower
            {
                get { return new ODS.OracleParameter("@LM_VALID_BOR", ODS.OracleDbType.NVarchar2, 1); }
            }

            public static ODS.OracleParameter ValidForStock
            {
                get { return new ODS.OracleParameter("@LM_VALID_STK", ODS.OracleDbType.NVarchar2, 1); }
            }

        }
        #region _MemoTypesCodes
        /// <summary>
        /// Declares no properties, so GetCodeColumn finds no code dictionary for any column.
        /// </summary>
        public class _MemoTypesCodes
        {
        }
        #endregion
        #region _MemoTypesCodeValues
        /// <summary>
        /// GetCodeColumnData creates this class through reflection, looking up its four-string
        /// constructor, and then reads a property named after the column from it.
        /// </summary>
        public class _MemoTypesCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Sets none of the connection strings.
            /// </summary>
            public _MemoTypesCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// Stores the four connection strings in the base class's connection properties in CAT,
            /// LIB, LOCAL, STATS order, matching the argument array GetCodeColumnData builds.
            /// </summary>
            public _MemoTypesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;

            }
            private string db = string.Empty;
        }
        #endregion
    }
}
