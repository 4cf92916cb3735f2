/*
 * Maps the REPORT_CONTROL table of the CAT database onto a DataEntity. Typed properties read and
 * write the current row by database column name. The Where, Aggregate and Having builders register
 * per-column parameters on the entity's Query. Reflection over the nested name and parameter
 * classes does three jobs: it converts between database column names and property-style names, it
 * builds a Table description of the columns, and it lets SetCodeColumns rename the loaded
 * DataTable's columns and add "Desc" columns filled from code lookups. Paired OleDb and Oracle
 * builders produce the insert, update and delete commands that save rows, keyed on
 * RC_FIELD_NUMBER, RC_REP_NUMBER and RC_REP_PRINT_NO.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data {
  /// <summary>
  /// Base for the REPORT_CONTROL entity. Everything specific to this table lives here, while row
  /// storage, the DataTable, the connection string and the Query object come from DataEntity.
  /// </summary>
  public abstract class _ReportControl : DataEntity {
    #region Constructor

    /// <summary>
    /// Ties the entity to the REPORT_CONTROL table in the CAT database. With CodeColumns false,
    /// GetCodeColumn and GetCodeColumnData return empty results and SetCodeColumns stops after
    /// renaming columns, unless something sets CodeColumns to true after construction.
    /// </summary>
    public _ReportControl() {
      Table = "REPORT_CONTROL";
      IsView = false;
      DatabaseValue = TalratixDatabase.CAT;
      CodeColumns = false;
    }
    #endregion

    #region Properties
    /// <summary>
    /// Line number within a report, stored in RC_FIELD_NUMBER. Together with ReportId and PrintId
    /// it forms the three-column key that the update and delete statements match on.
    /// </summary>
    public int? ReportLineNumber {
      get {
        return GetInt(ColumnNames.ReportLineNumber);
      }
      set {
        SetInt(ColumnNames.ReportLineNumber, value);
      }
    }

    /// <summary>
    /// Stored in RC_ORIG_REP_NO. It is not part of the key, so changing it only affects the SET
    /// part of an update and never which row is matched.
    /// </summary>
    public int? OriginalReportId {
      get {
        return GetInt(ColumnNames.OriginalReportId);
      }
      set {
        SetInt(ColumnNames.OriginalReportId, value);
      }
    }

    /// <summary>
    /// Parameter1 to Parameter4 map to RC_PARAM1 to RC_PARAM4. Both parameter classes declare them
    /// as Unicode strings with size 50 (VarWChar for OleDb, NVarchar2 for Oracle).
    /// </summary>
    public string Parameter1 {
      get {
        return GetString(ColumnNames.Parameter1);
      }
      set {
        SetString(ColumnNames.Parameter1, value);
      }
    }

    public string Parameter2 {
      get {
        return GetString(ColumnNames.Parameter2);
      }
      set {
        SetString(ColumnNames.Parameter2, value);
      }
    }

    public string Parameter3 {
      get {
        return GetString(ColumnNames.Parameter3);
      }
      set {
        SetString(ColumnNames.Parameter3, value);
      }
    }

    public string Parameter4 {
      get {
        return GetString(ColumnNames.Parameter4);
      }
      set {
        SetString(ColumnNames.Parameter4, value);
      }
    }

    /// <summary>
    /// Stored in RC_REP_NUMBER, the second key column. An edited value is written through SET,
    /// while the row is still located by its original value.
    /// </summary>
    public int? ReportId {
      get {
        return GetInt(ColumnNames.ReportId);
      }
      set {
        SetInt(ColumnNames.ReportId, value);
      }
    }

    /// <summary>
    /// Stored in RC_REP_PRINT_NO, the third key column. It is matched by its Original value in
    /// updates and deletes, like the other two key columns.
    /// </summary>
    public int? PrintId {
      get {
        return GetInt(ColumnNames.PrintId);
      }
      set {
        SetInt(ColumnNames.PrintId, value);
      }
    }
    #endregion

    #region Where Clause
    /// <summary>
    /// Cached builder for WHERE conditions. It stays null until Where is first read and is cleared
    /// again by FlushData.
    /// </summary>
    private WhereClause whereClause;

    /// <summary>
    /// Creates one WhereClause bound to this entity on first use. Later uses of Where share it, so
    /// its cached per-column parameters are handed out again instead of being registered with the
    /// Query a second time.
    /// </summary>
    public WhereClause Where {
      get {
        if (whereClause == null) {
          whereClause = new WhereClause(this);
        }
        return whereClause;
      }
    }
    #endregion

    #region Aggregate Clause
    /// <summary>
    /// Cached builder for aggregate parameters. It stays null until Aggregate is first read and is
    /// cleared by FlushData.
    /// </summary>
    private AggregateClause aggregateClause;

    /// <summary>
    /// Creates the AggregateClause lazily and reuses it, so each column's aggregate parameter is
    /// registered with the Query once per clause instance.
    /// </summary>
    public AggregateClause Aggregate {
      get {
        if (aggregateClause == null) {
          aggregateClause = new AggregateClause(this);
        }
        return aggregateClause;
      }
    }
    #endregion

    #region HavingClause
    /// <summary>
    /// Cached builder for HAVING parameters. It follows the same lifetime as the other two clause
    /// fields.
    /// </summary>
    private HavingClause havingClause;

    /// <summary>
    /// Creates the HavingClause lazily and reuses it until FlushData clears it.
    /// </summary>
    public HavingClause Having {
      get {
        if (havingClause == null) {
          havingClause = new HavingClause(this);
        }
        return havingClause;
      }
    }
    #endregion

    #region Data Source
    /// <summary>
    /// Drops the three cached clause builders before the base flush. The next access to Where,
    /// Aggregate or Having then builds fresh builders that register new parameters, instead of
    /// handing back parameters that were registered before the flush.
    /// </summary>
    public override void FlushData() {
      this.whereClause = null;
      this.aggregateClause = null;
      this.havingClause = null;
      base.FlushData();
    }
    #endregion

    /// <summary>
    /// Converts a database column name to its property-style name by reading the same-named static
    /// property of ColumnDBNames through reflection. For example, "RC_PARAM1" gives "Parameter1".
    /// The lookup is case-sensitive. Any name without a matching property, such as "rc_param1" or a
    /// computed column, yields an empty string rather than an error.
    /// </summary>
    public string GetColumnFriendlyName(string colName) {
      PropertyInfo fi = typeof(ColumnDBNames).GetProperty(colName);
      if (fi == null) {
        return string.Empty;
      } else {
        // The target is null because every ColumnDBNames property is static.
        return (string)fi.GetValue(null, null);
      }
    }

    /// <summary>
    /// The reverse direction, using ColumnNames. For example, "ReportId" gives "RC_REP_NUMBER".
    /// Unknown or differently cased names give an empty string.
    /// </summary>
    public string GetColumnDBName(string colName) {
      PropertyInfo fi = typeof(ColumnNames).GetProperty(colName);
      if (fi == null) {
        return string.Empty;
      }
      else {
        return (string)fi.GetValue(null, null);
      }
    }

    /// <summary>
    /// Returns a column's code-to-description map. The result is a new empty dictionary when
    /// CodeColumns is false or when _ReportControlCodes has no static property named colName.
    /// Otherwise it is whatever that property returns, cast to Dictionary&lt;string, string&gt;.
    /// The result is never null, which GetCodeColumnData relies on when it reads codes.Count.
    /// </summary>
    public Dictionary<string, string> GetCodeColumn(string colName) {
      Dictionary<string, string> ret = new Dictionary<string, string>();
      if (this.CodeColumns) {
        PropertyInfo fi = typeof(_ReportControlCodes).GetProperty(colName);
        if (fi != null) {
          ret = (Dictionary<string, string>)fi.GetValue(null, null); ;
        }
      }
      return ret;
    }

    /// <summary>
    /// Builds a schema description with one Column per static property of Parameters, in the order
    /// reflection returns them. Each property access creates a new OleDbParameter, and the type
    /// name, size, precision and scale are read from it. RC_PARAM1 comes out as DbType "String"
    /// with length 50, and the integer columns as "Int32" with size 0. Code values are left empty
    /// here; GetTableAndCodeValues is the variant that fills them.
    /// </summary>
    public Table GetTable() {
      List<Column> cols = new List<Column>();
      PropertyInfo[] pis = typeof(Parameters).GetProperties();
      if (pis.Length > 0) {
        for (int i = 0; i < pis.Length; i++) {
          string colName = pis[i].Name;
          // The Parameters property name is reused as the lookup key into ColumnNames. A property
          // added to Parameters without a same-named entry in ColumnNames gets an empty source
          // column name.
          string colSource = GetColumnDBName(colName);
          OleDbParameter op = (OleDbParameter)pis[i].GetValue(null, null);
          string colType = op.DbType.ToString();
          int colLength = op.Size;
          int colPrecision = op.Precision;
          int colScale = op.Scale;
          Dictionary<string, string> colCodes = GetCodeColumn(colName);
          CodeValues colValues = new CodeValues();

          // The database name and the property-style name both go into the Column, along with the
          // codes and the value set, in the order the Column constructor takes them.
          Column c = new Column(colSource, colName, colType, colLength, colPrecision, colScale, colCodes, colValues);
          cols.Add(c);
        }
      }
      // Describes the whole table by entity name, table name and the CAT database name, wrapping
      // the column list built above.
      Table t = new Table("ReportControl", "REPORT_CONTROL", TalratixDatabase.CAT.ToString(), false, cols);
      return t;
    }

    /// <summary>
    /// Does the same walk as GetTable, but also loads each column's code values through
    /// GetCodeColumnData with the four connection strings. When CodeColumns is false, every column
    /// gets an empty CodeValues and the result matches GetTable.
    /// </summary>
    public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
      List<Column> cols = new List<Column>();
      PropertyInfo[] pis = typeof(Parameters).GetProperties();
      if (pis.Length > 0) {
        for (int i = 0; i < pis.Length; i++) {
          string colName = pis[i].Name;
          string colSource = GetColumnDBName(colName);
          OleDbParameter op = (OleDbParameter)pis[i].GetValue(null, null);
          string colType = op.DbType.ToString();
          int colLength = op.Size;
          int colPrecision = op.Precision;
          int colScale = op.Scale;
          Dictionary<string, string> colCodes = GetCodeColumn(colName);
          CodeValues colValues = GetCodeColumnData(colName, colCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

          Column c = new Column(colSource, colName, colType, colLength, colPrecision, colScale, colCodes, colValues);
          cols.Add(c);
        }
      }
      Table t = new Table("ReportControl", "REPORT_CONTROL", TalratixDatabase.CAT.ToString(), false, cols);
      return t;
    }

    /// <summary>
    /// Loads the code values for one column. It does work only when CodeColumns is true and codes
    /// is non-empty. It then finds the nested _ReportControlCodeValues type by name, constructs it
    /// with the four connection strings, and reads its instance property named colName as a
    /// Dictionary&lt;object, object&gt;. A non-empty dictionary is stored under colName; otherwise
    /// an empty CodeValues is returned.
    /// </summary>
    public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
      CodeValues ret = new CodeValues();
      if (this.CodeColumns) {
        if (codes.Count > 0) {
          // retrieve the code values
          Type dataEntityType = typeof(_ReportControl);
          Type dataEntityRecordType = dataEntityType.GetNestedType("_ReportControlCodeValues");

          // The constructor is looked up by its exact four-string signature. It therefore has to
          // keep matching the four-string constructor of _ReportControlCodeValues, or
          // GetConstructor finds nothing.
          object codeValuesInstance = dataEntityRecordType.GetConstructor(new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) }).Invoke(new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS });
          PropertyInfo pi = typeof(_ReportControlCodeValues).GetProperty(colName);
          Dictionary<object, object> values = (Dictionary<object, object>)pi.GetValue(codeValuesInstance, null);
          if (values.Count > 0)
            ret.Add(colName, values);
        }
      }
      return ret;
    }

    /// <summary>
    /// Prepares the loaded DataTable for display and returns its row count. It first renames
    /// columns to property-style names. Then, only when CodeColumns and addCodes are both true, it
    /// adds a "Desc" column beside each coded column and fills it with each row's code description.
    /// </summary>
    public int SetCodeColumns(Boolean addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable) {
      string friendlyName = string.Empty;
      // Renames every column whose name is a known database name. For example, RC_REP_NUMBER
      // becomes ReportId. Columns with no entry in ColumnDBNames keep their names. This step runs
      // whatever the values of CodeColumns and addCodes.
      for (int i = 0; i < base.DataTable.Columns.Count; i++) {
        friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
        if (!string.IsNullOrEmpty(friendlyName))
          base.DataTable.Columns[i].ColumnName = friendlyName;
      }
      if (this.CodeColumns) {
        if (addCodes)
        {
          // A caller can pass a Table it has already built, so the code values are not loaded
          // again. Passing null makes the method build one with GetTableAndCodeValues.
          if(seletedTable == null)
            seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

          List<CodeValues> inLineColumns = new List<CodeValues>();
          for (int i = 0; i < seletedTable.Columns.Count; i++) {
            //  Add code column (if exists)

            Column col = seletedTable.Columns[i];
            bool hasValues = false;

            // A column is considered only if it has codes and the DataTable has a column under its
            // FriendlyName. The check runs against the names produced by the renaming loop, so
            // that loop has to run first.
            if (col.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)) {
              hasValues = false;
              // A column whose codes all map to themselves (for example "A" to "A") would only
              // repeat the stored value, so it gets no description column. A single pair whose key
              // differs from its value is enough to add one.
              foreach (KeyValuePair<string, string> codes in col.CodeValues.Codes) {
                if (!codes.Key.Equals(codes.Value)) {
                  hasValues = true;
                  break;
                }
              }
              if (hasValues) {
                // The new column's name is the friendly name with "Desc" appended, for example
                // ReportIdDesc. The same name is recorded with the codes in inLineColumns, which
                // is how the fill loop below finds the codes again from the column name alone.
                DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                base.DataTable.Columns.Add(dc);
                CodeValues cv = new CodeValues();
                cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                inLineColumns.Add(cv);
              }
            }
          }

          //  Get code descriptions
          if (inLineColumns.Count > 0) {
            string key = string.Empty;
            string colDesc = string.Empty;
            string value = string.Empty;
            // Visits every cell. Only columns whose name ends in "Desc" and matches a recorded
            // entry (compared case-insensitively) are filled. A "Desc" column that was not added
            // here finds no entry and is left untouched.
            for (int r = 0; r < base.DataTable.Rows.Count; r++) {
              DataRow dr = base.DataTable.Rows[r];
              for (int c = 0; c < base.DataTable.Columns.Count; c++) {
                colDesc = base.DataTable.Columns[c].ColumnName;
                if (colDesc.EndsWith("Desc")) {
                  CodeValues cv = inLineColumns.Find(delegate(CodeValues codeValue) { return codeValue.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                  if (cv != null) {
                    // Dropping the last four characters strips "Desc" to recover the source
                    // column. For example, "Parameter1Desc" gives "Parameter1".
                    key = colDesc.Remove((colDesc.Length - 4));
                    // Worked example with codes {"A": "Alpha"}: a row holding "A" gets "Alpha". A
                    // row holding "Z" makes the dictionary lookup throw, and the catch copies "Z"
                    // itself. A non-string value such as an integer or DBNull fails the string
                    // cast and is also copied across unchanged.
                    try {
                      value = (string)dr[key];
                      dr[colDesc] = cv.Codes[value];
                    }
                    catch {
                      dr[colDesc] = dr[key];
                    }
                  }
                }
              }
            }
          }
        }
      }
      // The row count is the same as on entry, because this method only adds columns and fills
      // cells.
      return base.DataTable.Rows.Count;
    }

    /// <summary>
    /// Builds the OleDb INSERT for all eight columns. OLE DB "?" placeholders are positional, so
    /// the Add calls must stay in the same order as the column list. Each parameter takes the
    /// Current value of the DataTable column named by its SourceColumn.
    /// </summary>
    protected override System.Data.OleDb.OleDbCommand CreateInsertCommand() {
      System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
      StringBuilder update = new StringBuilder();
      update.AppendLine("Insert Into " + this.Table);
      update.AppendLine("(RC_FIELD_NUMBER, RC_ORIG_REP_NO, RC_PARAM1, RC_PARAM2, RC_PARAM3, RC_PARAM4, RC_REP_NUMBER, RC_REP_PRINT_NO)");
      update.AppendLine("Values");
      update.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");

      cmd.CommandText = update.ToString();
      OleDbParameter p = null;

      // Each Parameters property returns a new OleDbParameter. This matters because one parameter
      // object cannot belong to two commands' parameter collections at once.
      p = cmd.Parameters.Add(Parameters.ReportLineNumber);
      p.SourceColumn = ColumnNames.ReportLineNumber;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.OriginalReportId);
      p.SourceColumn = ColumnNames.OriginalReportId;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.Parameter1);
      p.SourceColumn = ColumnNames.Parameter1;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.Parameter2);
      p.SourceColumn = ColumnNames.Parameter2;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.Parameter3);
      p.SourceColumn = ColumnNames.Parameter3;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.Parameter4);
      p.SourceColumn = ColumnNames.Parameter4;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.ReportId);
      p.SourceColumn = ColumnNames.ReportId;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.PrintId);
      p.SourceColumn = ColumnNames.PrintId;
      p.SourceVersion = DataRowVersion.Current;

      return cmd;
    }

    /// <summary>
    /// Builds the OleDb UPDATE. The first eight positional parameters fill SET with Current values.
    /// The last three fill WHERE with Original values of the key columns, so a row whose line,
    /// report or print number was edited is found under its old key while SET writes the new one.
    /// </summary>
    protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand() {
      System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
      StringBuilder update = new StringBuilder();
      update.AppendLine("Update " + this.Table);
      update.AppendLine("Set ");
      update.AppendLine("RC_FIELD_NUMBER = ?,");
      update.AppendLine("RC_ORIG_REP_NO = ?,");
      update.AppendLine("RC_PARAM1 = ?,");
      update.AppendLine("RC_PARAM2 = ?,");
      update.AppendLine("RC_PARAM3 = ?,");
      update.AppendLine("RC_PARAM4 = ?,");
      update.AppendLine("RC_REP_NUMBER = ?,");
      update.AppendLine("RC_REP_PRINT_NO = ?");
      update.AppendLine("Where");
      update.AppendLine("RC_FIELD_NUMBER = ? and");
      update.AppendLine("RC_REP_NUMBER = ? and");
      update.AppendLine("RC_REP_PRINT_NO = ?");

      cmd.CommandText = update.ToString();
      OleDbParameter p = null;

      p = cmd.Parameters.Add(Parameters.ReportLineNumber);
      p.SourceColumn = ColumnNames.ReportLineNumber;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.OriginalReportId);
      p.SourceColumn = ColumnNames.OriginalReportId;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.Parameter1);
      p.SourceColumn = ColumnNames.Parameter1;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.Parameter2);
      p.SourceColumn = ColumnNames.Parameter2;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.Parameter3);
      p.SourceColumn = ColumnNames.Parameter3;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.Parameter4);
      p.SourceColumn = ColumnNames.Parameter4;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.ReportId);
      p.SourceColumn = ColumnNames.ReportId;
      p.SourceVersion = DataRowVersion.Current;

      p = cmd.Parameters.Add(Parameters.PrintId);
      p.SourceColumn = ColumnNames.PrintId;
      p.SourceVersion = DataRowVersion.Current;

      // From here on, the parameters bind the three WHERE placeholders. They must follow the order
      // RC_FIELD_NUMBER, RC_REP_NUMBER, RC_REP_PRINT_NO, as in the statement text.
      p = cmd.Parameters.Add(Parameters.ReportLineNumber);
      p.SourceColumn = ColumnNames.ReportLineNumber;
      p.SourceVersion = DataRowVersion.Original;

      p = cmd.Parameters.Add(Parameters.ReportId);
      p.SourceColumn = ColumnNames.ReportId;
      p.SourceVersion = DataRowVersion.Original;

      p = cmd.Parameters.Add(Parameters.PrintId);
      p.SourceColumn = ColumnNames.PrintId;
      p.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

    /// <summary>
    /// Deletes by the three key columns, using Original values. A deleted DataRow has no Current
    /// version, so only Original values can be read for it.
    /// </summary>
    protected override OleDbCommand CreateDeleteCommand() {
      System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
      StringBuilder delete = new StringBuilder();
      delete.AppendLine("Delete From " + this.Table);
      delete.AppendLine("Where");
      delete.AppendLine("RC_FIELD_NUMBER = ? and");
      delete.AppendLine("RC_REP_NUMBER = ? and");
      delete.AppendLine("RC_REP_PRINT_NO = ?");

      cmd.CommandText = delete.ToString();
      OleDbParameter p = null;

      p = cmd.Parameters.Add(Parameters.ReportLineNumber);
      p.SourceColumn = ColumnNames.ReportLineNumber;
      p.SourceVersion = DataRowVersion.Original;

      p = cmd.Parameters.Add(Parameters.ReportId);
      p.SourceColumn = ColumnNames.ReportId;
      p.SourceVersion = DataRowVersion.Original;

      p = cmd.Parameters.Add(Parameters.PrintId);
      p.SourceColumn = ColumnNames.PrintId;
      p.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

    /// <summary>
    /// Oracle counterpart of CreateInsertCommand, using numbered placeholders :1 to :8. A new
    /// OracleCommand binds by position unless BindByName is set, so the Add order still has to
    /// follow the placeholder numbers.
    /// </summary>
    protected override OracleCommand CreateInsertCommandO() {
      OracleCommand cmd = new OracleCommand();
      StringBuilder update = new StringBuilder();
    update.AppendLine("Insert Into " + this.Table);
          update.AppendLine("(RC_FIELD_NUMBER, RC_ORIG_REP_NO, RC_PARAM1, RC_PARAM2, RC_PARAM3, RC_PARAM4, RC_REP_NUMBER, RC_REP_PRINT_NO)");
    update.AppendLine("Values");
    update.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");

      cmd.CommandText = update.ToString();
      OracleParameter pr = null;

    pr = cmd.Parameters.Add(ParametersOracle.ReportLineNumber);
        pr.SourceColumn = ColumnNames.ReportLineNumber;
        pr.SourceVersion = DataRowVersion.Current;

    pr = cmd.Parameters.Add(ParametersOracle.OriginalReportId);
          pr.SourceColumn = ColumnNames.OriginalReportId;
          pr.SourceVersion = DataRowVersion.Current;

    pr = cmd.Parameters.Add(ParametersOracle.Parameter1);
      pr.SourceColumn = ColumnNames.Parameter1;
        pr.SourceVersion = DataRowVersion.Current;

    pr = cmd.Parameters.Add(ParametersOracle.Parameter2);
        pr.SourceColumn = ColumnNames.Parameter2;
        pr.SourceVersion = DataRowVersion.Current;

    pr = cmd.Parameters.Add(ParametersOracle.Parameter3);
        pr.SourceColumn = ColumnNames.Parameter3;
        pr.SourceVersion = DataRowVersion.Current;

    pr = cmd.Parameters.Add(ParametersOracle.Parameter4);
    pr.SourceColumn = ColumnNames.Parameter4;
        pr.SourceVersion = DataRowVersion.Current;

    pr = cmd.Parameters.Add(ParametersOracle.ReportId);
      pr.SourceColumn = ColumnNames.ReportId;
        pr.SourceVersion = DataRowVersion.Current;

    pr = cmd.Parameters.Add(ParametersOracle.PrintId);
        pr.SourceColumn = ColumnNames.PrintId;
        pr.SourceVersion = DataRowVersion.Current;

      return cmd;
    }

    /// <summary>
    /// Oracle UPDATE. Placeholders :1 to :8 take Current values for SET, and :9 to :11 take
    /// Original key values for WHERE, in the same order as the OleDb version.
    /// </summary>
    protected override OracleCommand CreateUpdateCommandO() {
      OracleCommand cmd = new OracleCommand();
      StringBuilder update = new StringBuilder();
     update.AppendLine("Update " + this.Table);
        update.AppendLine("Set ");
        update.AppendLine("RC_FIELD_NUMBER = :1,");
        update.AppendLine("RC_ORIG_REP_NO = :2,");
        update.AppendLine("RC_PARAM1 = :3,");
        update.AppendLine("RC_PARAM2 = :4,");
        update.AppendLine("RC_PARAM3 = :5,");
        update.AppendLine("RC_PARAM4 = :6,");
        update.AppendLine("RC_REP_NUMBER = :7,");
        update.AppendLine("RC_REP_PRINT_NO = :8");
        update.AppendLine("Where");
        update.AppendLine("RC_FIELD_NUMBER = :9 and");
        update.AppendLine("RC_REP_NUMBER = :10 and");
        update.AppendLine("RC_REP_PRINT_NO = :11");

       cmd.CommandText = update.ToString();
       OracleParameter p = null;

p = cmd.Parameters.Add(ParametersOracle.ReportLineNumber);
       p.SourceColumn = ColumnNames.ReportLineNumber;
        p.SourceVersion = DataRowVersion.Current;

p = cmd.Parameters.Add(ParametersOracle.OriginalReportId);
       p.SourceColumn = ColumnNames.OriginalReportId;
        p.SourceVersion = DataRowVersion.Current;

p = cmd.Parameters.Add(ParametersOracle.Parameter1);
      p.SourceColumn = ColumnNames.Parameter1;
        p.SourceVersion = DataRowVersion.Current;

p = cmd.Parameters.Add(ParametersOracle.Parameter2);
     p.SourceColumn = ColumnNames.Parameter2;
        p.SourceVersion = DataRowVersion.Current;

p = cmd.Parameters.Add(ParametersOracle.Parameter3);
    p.SourceColumn = ColumnNames.Parameter3;
        p.SourceVersion = DataRowVersion.Current;

p = cmd.Parameters.Add(ParametersOracle.Parameter4);
    p.SourceColumn = ColumnNames.Parameter4;
        p.SourceVersion = DataRowVersion.Current;

p = cmd.Parameters.Add(ParametersOracle.ReportId);
     p.SourceColumn = ColumnNames.ReportId;
        p.SourceVersion = DataRowVersion.Current;

p = cmd.Parameters.Add(ParametersOracle.PrintId);
     p.SourceColumn = ColumnNames.PrintId;
        p.SourceVersion = DataRowVersion.Current;

// These three bind :9, :10 and :11 and must stay in key order: line number, report number, print
// number.
p = cmd.Parameters.Add(ParametersOracle.ReportLineNumber);
      p.SourceColumn = ColumnNames.ReportLineNumber;
        p.SourceVersion = DataRowVersion.Original;

p = cmd.Parameters.Add(ParametersOracle.ReportId);
     p.SourceColumn = ColumnNames.ReportId;
        p.SourceVersion = DataRowVersion.Original;

p = cmd.Parameters.Add(ParametersOracle.PrintId);
     p.SourceColumn = ColumnNames.PrintId;
        p.SourceVersion = DataRowVersion.Original;

      return cmd;
    }

    /// <summary>
    /// Oracle DELETE by the three key columns. :1 to :3 take Original values, since a deleted row
    /// keeps only its original version.
    /// </summary>
    protected override OracleCommand CreateDeleteCommandO() {
      OracleCommand cmd = new OracleCommand();
      StringBuilder update = new StringBuilder();
     update.AppendLine("Delete From " + this.Table);
      update.AppendLine("Where");
       update.AppendLine("RC_FIELD_NUMBER = :1 and");
       update.AppendLine("RC_REP_NUMBER = :2 and");
        update.AppendLine("RC_REP_PRINT_NO = :3");

      cmd.CommandText = update.ToString();
      OracleParameter p = null;

      p = cmd.Parameters.Add(ParametersOracle.ReportLineNumber);
        p.SourceColumn = ColumnNames.ReportLineNumber;
        p.SourceVersion = DataRowVersion.Original;

      p = cmd.Parameters.Add(ParametersOracle.ReportId);
        p.SourceColumn = ColumnNames.ReportId;
        p.SourceVersion = DataRowVersion.Original;

      p = cmd.Parameters.Add(ParametersOracle.PrintId);
        p.SourceColumn = ColumnNames.PrintId;
        p.SourceVersion = DataRowVersion.Original;

      return cmd;

    }

    #region WhereClause
    /// <summary>
    /// Per-column WHERE builder for one entity. Each property fetches its parameter from TearOff
    /// once and caches it, so reading Where.ReportId twice returns the same object and registers
    /// one condition. Reading TearOff directly registers a new parameter on every access.
    /// </summary>
    public class WhereClause {
      public WhereClause(DataEntity entity) {
        this.entity = entity;
      }

      /// <summary>
      /// The owning entity, whose Query receives the parameters and whose connection string picks
      /// the provider. The nested tear-off class reads this private field directly, as C# nested
      /// types may.
      /// </summary>
      private DataEntity entity;

      #region ReportLineNumber
      public WhereParameter ReportLineNumber {
        get {
          if (reportLineNumber == null) {
            reportLineNumber = TearOff.ReportLineNumber;
          }
          return reportLineNumber;
        }
      }

      public WhereParameter OriginalReportId {
        get {
          if (originalReportId == null) {
            originalReportId = TearOff.OriginalReportId;
          }
          return originalReportId;
        }
      }

      public WhereParameter Parameter1 {
        get {
          if (parameter1 == null) {
            parameter1 = TearOff.Parameter1;
          }
          return parameter1;
        }
      }

      public WhereParameter Parameter2 {
        get {
          if (parameter2 == null) {
            parameter2 = TearOff.Parameter2;
          }
          return parameter2;
        }
      }

      public WhereParameter Parameter3 {
        get {
          if (parameter3 == null) {
            parameter3 = TearOff.Parameter3;
          }
          return parameter3;
        }
      }

      public WhereParameter Parameter4 {
        get {
          if (parameter4 == null) {
            parameter4 = TearOff.Parameter4;
          }
          return parameter4;
        }
      }

      public WhereParameter ReportId {
        get {
          if (reportId == null) {
            reportId = TearOff.ReportId;
          }
          return reportId;
        }
      }

      public WhereParameter PrintId {
        get {
          if (printId == null) {
            printId = TearOff.PrintId;
          }
          return printId;
        }
      }

      WhereParameter reportLineNumber;
      WhereParameter originalReportId;
      WhereParameter parameter1;
      WhereParameter parameter2;
      WhereParameter parameter3;
      WhereParameter parameter4;
      WhereParameter reportId;
      WhereParameter printId;
      #endregion

      #region TearOff's
      /// <summary>
      /// Creates WhereParameter objects and registers them with the entity's Query. It holds no
      /// cache of its own, so every getter call adds a further parameter.
      /// </summary>
      public class WhereParameterTearOff {
        public WhereParameterTearOff(WhereClause whereClause) {
          this.whereClause = whereClause;
        }
        public WhereParameter ReportLineNumber {
          get {
            WhereParameter parameter;
            // A connection string containing "CONNECT_DATA=" gets the Oracle parameter type; any
            // other string gets the OleDb one. The choice is made when the parameter is created,
            // so a parameter already cached in WhereClause keeps its provider type even if the
            // connection string later changes.
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
              parameter = new WhereParameter(_ReportControl.ColumnNames.ReportLineNumber, _ReportControl.ParametersOracle.ReportLineNumber);
            } else {
              parameter = new WhereParameter(_ReportControl.ColumnNames.ReportLineNumber, _ReportControl.Parameters.ReportLineNumber);
            }
            // Registration happens inside the getter, so simply reading this property adds a
            // condition to the Query.
            whereClause.entity.Query.AddWhereParameter(parameter);
            return parameter;
          }
        }

        public WhereParameter OriginalReportId {
          get {
            WhereParameter parameter;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
              parameter = new WhereParameter(_ReportControl.ColumnNames.OriginalReportId, _ReportControl.ParametersOracle.OriginalReportId);
            } else {
              parameter = new WhereParameter(_ReportControl.ColumnNames.OriginalReportId, _ReportControl.Parameters.OriginalReportId);
            }
            whereClause.entity.Query.AddWhereParameter(parameter);
            return parameter;
          }
        }

        public WhereParameter Parameter1 {
          get {
            WhereParameter parameter;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
              parameter = new WhereParameter(_ReportControl.ColumnNames.Parameter1, _ReportControl.ParametersOracle.Parameter1);
            } else {
              parameter = new WhereParameter(_ReportControl.ColumnNames.Parameter1, _ReportControl.Parameters.Parameter1);
            }
            whereClause.entity.Query.AddWhereParameter(parameter);
            return parameter;
          }
        }

        public WhereParameter Parameter2 {
          get {
            WhereParameter parameter;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
              parameter = new WhereParameter(_ReportControl.ColumnNames.Parameter2, _ReportControl.ParametersOracle.Parameter2);
            } else {
              parameter = new WhereParameter(_ReportControl.ColumnNames.Parameter2, _ReportControl.Parameters.Parameter2);
            }
            whereClause.entity.Query.AddWhereParameter(parameter);
            return parameter;
          }
        }

        public WhereParameter Parameter3 {
          get {
            WhereParameter parameter;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
              parameter = new WhereParameter(_ReportControl.ColumnNames.Parameter3, _ReportControl.ParametersOracle.Parameter3);
            } else {
              parameter = new WhereParameter(_ReportControl.ColumnNames.Parameter3, _ReportControl.Parameters.Parameter3);
            }
            whereClause.entity.Query.AddWhereParameter(parameter);
            return parameter;
          }
        }

        public WhereParameter Parameter4 {
          get {
            WhereParameter parameter;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
              parameter = new WhereParameter(_ReportControl.ColumnNames.Parameter4, _ReportControl.ParametersOracle.Parameter4);
            } else {
              parameter = new WhereParameter(_ReportControl.ColumnNames.Parameter4, _ReportControl.Parameters.Parameter4);
            }
            whereClause.entity.Query.AddWhereParameter(parameter);
            return parameter;
          }
        }

        public WhereParameter ReportId {
          get {
            WhereParameter parameter;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
              parameter = new WhereParameter(_ReportControl.ColumnNames.ReportId, _ReportControl.ParametersOracle.ReportId);
            } else {
              parameter = new WhereParameter(_ReportControl.ColumnNames.ReportId, _ReportControl.Parameters.ReportId);
            }
            whereClause.entity.Query.AddWhereParameter(parameter);
            return parameter;
          }
        }

        public WhereParameter PrintId {
          get {
            WhereParameter parameter;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
              parameter = new WhereParameter(_ReportControl.ColumnNames.PrintId, _ReportControl.ParametersOracle.PrintId);
            } else {
              parameter = new WhereParameter(_ReportControl.ColumnNames.PrintId, _ReportControl.Parameters.PrintId);
            }
            whereClause.entity.Query.AddWhereParameter(parameter);
            return parameter;
          }
        }

        /// <summary>
        /// Back-reference to the owning clause, used to reach its entity's connection string and
        /// Query.
        /// </summary>
        public WhereClause whereClause;
      }
      #endregion

      /// <summary>
      /// Tear-off shared by all cached WhereClause properties. It is created on first use.
      /// </summary>
      WhereParameterTearOff tearOff;

      public WhereParameterTearOff TearOff {
        get {
          if (tearOff == null) {
            tearOff = new WhereParameterTearOff(this);
          }
          return tearOff;
        }
      }
    }
    #endregion

    #region AggregateClause
    /// <summary>
    /// Per-column aggregate builder with the same caching as WhereClause. Unlike the WHERE side,
    /// its parameters carry only the column name, so no provider-specific parameter is chosen.
    /// </summary>
    public class AggregateClause {
      public AggregateClause(DataEntity entity) {
        this.entity = entity;
      }

      private DataEntity entity;

      #region ReportLineNumber
      public AggregateParameter ReportLineNumber {
        get {
          if (reportLineNumber == null) {
            reportLineNumber = TearOff.ReportLineNumber;
          }
          return reportLineNumber;
        }
      }

      public AggregateParameter OriginalReportId {
        get {
          if (originalReportId == null) {
            originalReportId = TearOff.OriginalReportId;
          }
          return originalReportId;
        }
      }

      public AggregateParameter Parameter1 {
        get {
          if (parameter1 == null) {
            parameter1 = TearOff.Parameter1;
          }
          return parameter1;
        }
      }

      public AggregateParameter Parameter2 {
        get {
          if (parameter2 == null) {
            parameter2 = TearOff.Parameter2;
          }
          return parameter2;
        }
      }

      public AggregateParameter Parameter3 {
        get {
          if (parameter3 == null) {
            parameter3 = TearOff.Parameter3;
          }
          return parameter3;
        }
      }

      public AggregateParameter Parameter4 {
        get {
          if (parameter4 == null) {
            parameter4 = TearOff.Parameter4;
          }
          return parameter4;
        }
      }

      public AggregateParameter ReportId {
        get {
          if (reportId == null) {
            reportId = TearOff.ReportId;
          }
          return reportId;
        }
      }

      public AggregateParameter PrintId {
        get {
          if (printId == null) {
            printId = TearOff.PrintId;
          }
          return printId;
        }
      }

      AggregateParameter reportLineNumber;
      AggregateParameter originalReportId;
      AggregateParameter parameter1;
      AggregateParameter parameter2;
      AggregateParameter parameter3;
      AggregateParameter parameter4;
      AggregateParameter reportId;
      AggregateParameter printId;
      #endregion

      #region TearOff's
      /// <summary>
      /// Each getter creates a new AggregateParameter for its column and adds it to the entity's
      /// Query. Repeated direct reads therefore register duplicates, which the AggregateClause
      /// cache avoids.
      /// </summary>
      public class AggregateParameterTearOff {
        public AggregateParameterTearOff(AggregateClause aggregateClause) {
          this.aggregateClause = aggregateClause;
        }

        public AggregateParameter ReportLineNumber {
          get {
            AggregateParameter parameter = new AggregateParameter(_ReportControl.ColumnNames.ReportLineNumber);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter OriginalReportId {
          get {
            AggregateParameter parameter = new AggregateParameter(_ReportControl.ColumnNames.OriginalReportId);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter Parameter1 {
          get {
            AggregateParameter parameter = new AggregateParameter(_ReportControl.ColumnNames.Parameter1);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter Parameter2 {
          get {
            AggregateParameter parameter = new AggregateParameter(_ReportControl.ColumnNames.Parameter2);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter Parameter3 {
          get {
            AggregateParameter parameter = new AggregateParameter(_ReportControl.ColumnNames.Parameter3);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter Parameter4 {
          get {
            AggregateParameter parameter = new AggregateParameter(_ReportControl.ColumnNames.Parameter4);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter ReportId {
          get {
            AggregateParameter parameter = new AggregateParameter(_ReportControl.ColumnNames.ReportId);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter PrintId {
          get {
            AggregateParameter parameter = new AggregateParameter(_ReportControl.ColumnNames.PrintId);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        private AggregateClause aggregateClause;
      }
      #endregion

      /// <summary>
      /// Created lazily by the TearOff property and shared by every AggregateClause property.
      /// </summary>
      AggregateParameterTearOff tearOff;

      public AggregateParameterTearOff TearOff {
        get {
          if (tearOff == null) {
            tearOff = new AggregateParameterTearOff(this);
          }
          return tearOff;
        }
      }
    }
    #endregion

    #region HavingClause
    /// <summary>
    /// Per-column HAVING builder, caching one parameter per column in the same way as the WHERE and
    /// aggregate builders.
    /// </summary>
    public class HavingClause {
      public HavingClause(DataEntity entity) {
        this.entity = entity;
      }

      DataEntity entity;

      #region ReportLineNumber
      public HavingParameter ReportLineNumber {
        get {
          if (reportLineNumber == null) {
            reportLineNumber = TearOff.ReportLineNumber;
          }
          return reportLineNumber;
        }
      }

      public HavingParameter OriginalReportId {
        get {
          if (originalReportId == null) {
            originalReportId = TearOff.OriginalReportId;
          }
          return originalReportId;
        }
      }

      public HavingParameter Parameter1 {
        get {
          if (parameter1 == null) {
            parameter1 = TearOff.Parameter1;
          }
          return parameter1;
        }
      }

      public HavingParameter Parameter2 {
        get {
          if (parameter2 == null) {
            parameter2 = TearOff.Parameter2;
          }
          return parameter2;
        }
      }

      public HavingParameter Parameter3 {
        get {
          if (parameter3 == null) {
            parameter3 = TearOff.Parameter3;
          }
          return parameter3;
        }
      }

      public HavingParameter Parameter4 {
        get {
          if (parameter4 == null) {
            parameter4 = TearOff.Parameter4;
          }
          return parameter4;
        }
      }

      public HavingParameter ReportId {
        get {
          if (reportId == null) {
            reportId = TearOff.ReportId;
          }
          return reportId;
        }
      }

      public HavingParameter PrintId {
        get {
          if (printId == null) {
            printId = TearOff.PrintId;
          }
          return printId;
        }
      }

      HavingParameter reportLineNumber;
      HavingParameter originalReportId;
      HavingParameter parameter1;
      HavingParameter parameter2;
      HavingParameter parameter3;
      HavingParameter parameter4;
      HavingParameter reportId;
      HavingParameter printId;
      #endregion

      #region TearOff's
      /// <summary>
      /// Each getter builds a HavingParameter from the database column name alone and registers it
      /// with the entity's Query on every read.
      /// </summary>
      public class HavingParameterTearOff {
        public HavingParameterTearOff(HavingClause havingClause) {
          this.havingClause = havingClause;
        }

        public HavingParameter ReportLineNumber {
          get {
            HavingParameter parameter = new HavingParameter(_ReportControl.ColumnNames.ReportLineNumber);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter OriginalReportId {
          get {
            HavingParameter parameter = new HavingParameter(_ReportControl.ColumnNames.OriginalReportId);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter Parameter1 {
          get {
            HavingParameter parameter = new HavingParameter(_ReportControl.ColumnNames.Parameter1);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter Parameter2 {
          get {
            HavingParameter parameter = new HavingParameter(_ReportControl.ColumnNames.Parameter2);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter Parameter3 {
          get {
            HavingParameter parameter = new HavingParameter(_ReportControl.ColumnNames.Parameter3);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter Parameter4 {
          get {
            HavingParameter parameter = new HavingParameter(_ReportControl.ColumnNames.Parameter4);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter ReportId {
          get {
            HavingParameter parameter = new HavingParameter(_ReportControl.ColumnNames.ReportId);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter PrintId {
          get {
            HavingParameter parameter = new HavingParameter(_ReportControl.ColumnNames.PrintId);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        private HavingClause havingClause;
      }
      #endregion

      /// <summary>
      /// Created lazily by the TearOff property and shared by all HavingClause properties.
      /// </summary>
      HavingParameterTearOff tearOff;

      public HavingParameterTearOff TearOff {
        get {
          if (tearOff == null) {
            tearOff = new HavingParameterTearOff(this);
          }
          return tearOff;
        }
      }
    }
    #endregion

    #region Column & Parameter Names

    /// <summary>
    /// Maps property-style names to database column names. These values are the SourceColumn of
    /// every command parameter, the keys passed to GetInt and SetInt, and the reflection target of
    /// GetColumnDBName. Its property names must therefore stay identical to those in Parameters.
    /// </summary>
    public class ColumnNames {
      public static string ReportLineNumber { get { return "RC_FIELD_NUMBER"; } }
      public static string OriginalReportId { get { return "RC_ORIG_REP_NO"; } }
      public static string Parameter1 { get { return "RC_PARAM1"; } }
      public static string Parameter2 { get { return "RC_PARAM2"; } }
      public static string Parameter3 { get { return "RC_PARAM3"; } }
      public static string Parameter4 { get { return "RC_PARAM4"; } }
      public static string ReportId { get { return "RC_REP_NUMBER"; } }
      public static string PrintId { get { return "RC_REP_PRINT_NO"; } }
    }

   /// <summary>
   /// The inverse of ColumnNames, read through reflection by GetColumnFriendlyName during
   /// SetCodeColumns. Each entry must mirror one in ColumnNames, or renamed columns would no longer
   /// match the friendly names that GetTable produces.
   /// </summary>
   public class ColumnDBNames {
      public static string RC_FIELD_NUMBER { get { return "ReportLineNumber"; } }
      public static string RC_ORIG_REP_NO { get { return "OriginalReportId"; } }
      public static string RC_PARAM1 { get { return "Parameter1"; } }
      public static string RC_PARAM2 { get { return "Parameter2"; } }
      public static string RC_PARAM3 { get { return "Parameter3"; } }
      public static string RC_PARAM4 { get { return "Parameter4"; } }
      public static string RC_REP_NUMBER { get { return "ReportId"; } }
      public static string RC_REP_PRINT_NO { get { return "PrintId"; } }
    }

   /// <summary>
   /// OleDb parameter templates. Every read returns a new parameter object. GetTable and
   /// GetTableAndCodeValues also read their type, size, precision and scale to describe the
   /// columns, so changing a type here changes the reported schema too.
   /// </summary>
   protected class Parameters {
      public static OleDbParameter ReportLineNumber { get { return new OleDbParameter("@RC_FIELD_NUMBER", OleDbType.Integer); } }
      public static OleDbParameter OriginalReportId { get { return new OleDbParameter("@RC_ORIG_REP_NO", OleDbType.Integer); } }
      public static OleDbParameter Parameter1 { get { return new OleDbParameter("@RC_PARAM1", OleDbType.VarWChar, 50); } }
      public static OleDbParameter Parameter2 { get { return new OleDbParameter("@RC_PARAM2", OleDbType.VarWChar, 50); } }
      public static OleDbParameter Parameter3 { get { return new OleDbParameter("@RC_PARAM3", OleDbType.VarWChar, 50); } }
      public static OleDbParameter Parameter4 { get { return new OleDbParameter("@RC_PARAM4", OleDbType.VarWChar, 50); } }
      public static OleDbParameter ReportId { get { return new OleDbParameter("@RC_REP_NUMBER", OleDbType.Integer); } }
      public static OleDbParameter PrintId { get { return new OleDbParameter("@RC_REP_PRINT_NO", OleDbType.Integer); } }
    }

   /// <summary>
   /// Oracle parameter templates used by the Oracle command builders and the WHERE tear-off. They
   /// use Int32 for the integer columns and NVarchar2 of size 50 for the parameter strings, again
   /// with a new object on every read.
   /// </summary>
   protected class ParametersOracle {
      public static OracleParameter ReportLineNumber { get { return new OracleParameter("@RC_FIELD_NUMBER", OracleDbType.Int32); } }
      public static OracleParameter OriginalReportId { get { return new OracleParameter("@RC_ORIG_REP_NO", OracleDbType.Int32); } }
      public static OracleParameter Parameter1 { get { return new OracleParameter("@RC_PARAM1", OracleDbType.NVarchar2, 50); } }
      public static OracleParameter Parameter2 { get { return new OracleParameter("@RC_PARAM2", OracleDbType.NVarchar2, 50); } }
      public static OracleParameter Parameter3 { get { return new OracleParameter("@RC_PARAM3", OracleDbType.NVarchar2, 50); } }
      public static OracleParameter Parameter4 { get { return new OracleParameter("@RC_PARAM4", OracleDbType.NVarchar2, 50); } }
      public static OracleParameter ReportId { get { return new OracleParameter("@RC_REP_NUMBER", OracleDbType.Int32); } }
      public static OracleParameter PrintId { get { return new OracleParameter("@RC_REP_PRINT_NO", OracleDbType.Int32); } }
    }

    /// <summary>
    /// The lookup target of GetCodeColumn, which reads a static property named after a column and
    /// casts it to Dictionary&lt;string, string&gt;. With no such properties declared, no column
    /// here has codes.
    /// </summary>
    public class _ReportControlCodes {
      public _ReportControlCodes() {
      }
    }

    /// <summary>
    /// Instantiated through reflection by GetCodeColumnData. Per-column values are read from
    /// instance properties named after columns and typed Dictionary&lt;object, object&gt;.
    /// </summary>
    public class _ReportControlCodeValues : DataEntityCodes {
      private string _ConnectStringCatalog = string.Empty;

      public _ReportControlCodeValues() {
        _ConnectStringCatalog = string.Empty;
      }

      /// <summary>
      /// Its four-string signature is what GetCodeColumnData looks up by reflection. The connection
      /// strings are stored on the DataEntityCodes base properties in CAT, LIB, LOCAL, STATS order.
      /// </summary>
      public _ReportControlCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
        _ConnectStringCatalog = string.Empty;
        this.ConnectStringCAT = connectionStringCAT;
        this.ConnectStringLIB = connectionStringLIB;
        this.ConnectStringLOCAL = connectionStringLOCAL;
        this.ConnectStringSTATS = connectionStringSTATS;
      }
    }

    #endregion

  }
}
