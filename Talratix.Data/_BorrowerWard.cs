/*
 * Maps rows of the WARD table in the CAT database to an entity with a code and a name, and builds
 * typed query conditions plus OleDb or Oracle insert, update and delete commands for it. The
 * Where, Aggregate and Having accessors create clause objects on demand; each property on them
 * adds a parameter to the entity's Query, and FlushData drops these objects. Column metadata is
 * read by reflection over the nested ColumnNames, ColumnDBNames and Parameters classes.
 * SetCodeColumns renames the loaded DataTable's columns to friendly names and can add "Desc"
 * columns filled from code lookup tables.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;
using System.Reflection;
using System.Collections.Generic;

namespace Talratix.Data {
  public abstract class _BorrowerWard : DataEntity {
    /// <summary>
    /// Fixes the table binding for every instance; CodeColumns set to false here makes
    /// GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns do nothing
    /// unless it is later set to true.
    /// </summary>
    public _BorrowerWard() {
      base.Table = "WARD";
      base.IsView = false;
      base.DatabaseValue = TalratixDatabase.CAT;
      base.CodeColumns = false;
  }

    #region Properties
    /// <summary>
    /// Reads and writes the WARD_CODE column of the current row through the base accessors, using
    /// the database column name from ColumnNames.
    /// </summary>
    public string Code {
      get { return base.GetString(ColumnNames.Code); }
      set { base.SetString(ColumnNames.Code, value); }
    }
    public string Name {
      get { return base.GetString(ColumnNames.Name); }
      set { base.SetString(ColumnNames.Name, value); }
    }
    #endregion
    #region WhereClause

    /// <summary>
    /// Gives a query one lazily created, cached condition per column; reading Where.Code twice
    /// returns the same parameter and registers it once, while TearOff.Code registers a new one on
    /// every read.
    /// </summary>
    public class WhereClause {
      public WhereClause(Talratix.Data.Core.DataEntity entity) {
        this.entity = entity;
      }
      public WhereParameter Code {
        get {
          // The first read creates the parameter through the tear-off, which also adds it to the
          // entity's Query; later reads reuse the cached object.
          if (code == null) {
            code = TearOff.Code;
          }
          return code;
        }
      }

      public WhereParameter Name {
        get {
          if (name == null) {
            name = TearOff.Name;
          }
          return name;
        }
      }

      /// <summary>
      /// Created once per clause and kept, so every tear-off built here points back to this clause
      /// and its entity.
      /// </summary>
      public WhereParameterTearOff TearOff {
        get {
          if (tearOff == null) {
            tearOff = new WhereParameterTearOff(this);
          }
          return tearOff;
        }
      }

      #region WhereParameterTearOff

      /// <summary>
      /// Each property read builds a fresh parameter and adds it to the Query, so one column can
      /// appear in several conditions.
      /// </summary>
      public class WhereParameterTearOff {
        #region Where Clause
        public WhereClause whereClause;
        public WhereParameterTearOff(WhereClause whereClause) {
          this.whereClause = whereClause;
        }
        public WhereParameter Code {
          get {
            WhereParameter param;
            // A connection string containing "CONNECT_DATA=" selects the Oracle parameter type;
            // any other connection string gets the OleDb one, so the parameter matches the
            // provider that will run the query.
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
              param = new WhereParameter(ColumnNames.Code, ParametersOracle.Code);
            else
              param = new WhereParameter(ColumnNames.Code, Parameters.Code);

            // Registration happens on every read, so a caller that reads this property in a loop
            // adds one condition per read.
            whereClause.entity.Query.AddWhereParameter(param);
            return param;
          }
        }
        public WhereParameter Name {
          get {
            WhereParameter param;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
              param = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
            else
              param = new WhereParameter(ColumnNames.Name, Parameters.Name);

            whereClause.entity.Query.AddWhereParameter(param);
            return param;
          }
        }
        #endregion
      }

      #endregion
      #region Private variables
      private Talratix.Data.Core.DataEntity entity;

      private WhereClause.WhereParameterTearOff tearOff;
      private WhereParameter code = null;
      private WhereParameter name = null;
      #endregion
    }
    #endregion
    #region AggregateClause

    /// <summary>
    /// Works like WhereClause, but registers aggregate parameters and has no Oracle branch, because
    /// the parameter holds only the column name.
    /// </summary>
    public class AggregateClause {
      public AggregateClause(Talratix.Data.Core.DataEntity entity) {
        this.entity = entity;
      }
      public AggregateParameter Code {
        get {
          if (code == null) {
            code = TearOff.Code;
          }
          return code;
        }
      }

      public AggregateParameter Name {
        get {
          if (name == null) {
            name = TearOff.Name;
          }
          return name;
        }
      }

      public AggregateParameterTearOff TearOff {
        get {
          if (tearOff == null) {
            tearOff = new AggregateParameterTearOff(this);
          }
          return tearOff;
        }
      }

      #region AggregateParameterTearOff

      public class AggregateParameterTearOff {
        #region
        private AggregateClause aggregateClause;
        public AggregateParameterTearOff(AggregateClause aggregateClause) {
          this.aggregateClause = aggregateClause;
        }
        /// <summary>
        /// Each read adds a new aggregate on WARD_CODE to the Query; the cached
        /// AggregateClause.Code is the way to get a single one.
        /// </summary>
        public AggregateParameter Code {
          get {
            AggregateParameter param = new AggregateParameter(ColumnNames.Code);
            aggregateClause.entity.Query.AddAggregateParameter(param);
            return param;
          }
        }

        public AggregateParameter Name {
          get {
            AggregateParameter param = new AggregateParameter(ColumnNames.Name);
            aggregateClause.entity.Query.AddAggregateParameter(param);
            return param;
          }
        }

        #endregion
      }

      #endregion
      #region Private variables
      private Talratix.Data.Core.DataEntity entity;
      private AggregateClause.AggregateParameterTearOff tearOff;

      private AggregateParameter code = null;
      private AggregateParameter name = null;
      #endregion
    }
    #endregion
    #region HavingClause

    /// <summary>
    /// Same lazy, cached pattern for HAVING conditions; the tear-off adds a new HavingParameter on
    /// every read.
    /// </summary>
    public class HavingClause {
      public HavingClause(Talratix.Data.Core.DataEntity entity) {
        this.entity = entity;
      }
      public HavingParameter Code {
        get {
          if (code == null) {
            code = TearOff.Code;
          }
          return code;
        }
      }

      public HavingParameter Name {
        get {
          if (name == null) {
            name = TearOff.Name;
          }
          return name;
        }
      }

      public HavingParameterTearOff TearOff {
        get {
          if (tearOff == null) {
            tearOff = new HavingParameterTearOff(this);
          }
          return tearOff;
        }
      }

      #region
      public class HavingParameterTearOff {
        private HavingClause havingClause;
        public HavingParameterTearOff(HavingClause havingClause) {
          this.havingClause = havingClause;
        }
        public HavingParameter Code {
          get {
            HavingParameter param = new HavingParameter(ColumnNames.Code);
            havingClause.entity.Query.AddHavingParameter(param);
            return param; 
          }
        }

        public HavingParameter Name {
          get {
            HavingParameter param = new HavingParameter(ColumnNames.Name);
            havingClause.entity.Query.AddHavingParameter(param);
            return param; 
          }
        }

      }

      #endregion
      #region Private variables
      private Talratix.Data.Core.DataEntity entity;
      private HavingClause.HavingParameterTearOff tearOff;

      private HavingParameter code = null;
      private HavingParameter name = null;
      #endregion
    }
    #endregion
    /// <summary>
    /// The clause is created on first use and bound to this entity; FlushData clears it so the next
    /// query starts with a new clause object.
    /// </summary>
    public WhereClause Where {
      get {
        if (whereClause == null) {
          whereClause = new WhereClause(this);
        }
        return whereClause;
      }
    }

    public AggregateClause Aggregate {
      get {
        if (aggregateClause == null) {
          aggregateClause = new AggregateClause(this);
        }
        return aggregateClause;
      }
    }

    public HavingClause Having {
      get {
        if(havingClause == null) {
          havingClause = new HavingClause(this);
        }
        return havingClause;
      }
    }

    /// <summary>
    /// Clearing the three cached clauses before the base flush means later Where, Aggregate or
    /// Having reads build new clauses and do not return parameters cached for the old query.
    /// </summary>
    public override void FlushData() {
      this.whereClause = null;
      this.aggregateClause = null;
      this.havingClause = null;

      base.FlushData();
    }
    #region Get Column Details
    /// <summary>
    /// Maps a database column name to its friendly property name by reflection over ColumnDBNames,
    /// so "WARD_CODE" gives "Code"; an unknown name, or one in a different case, gives
    /// string.Empty.
    /// </summary>
    public string GetColumnFriendlyName(string colName) {
      PropertyInfo pInfo = typeof(ColumnDBNames).GetProperty(colName);
      if (pInfo == null)
        return string.Empty;
      return (string)pInfo.GetValue(null, null);
    }
    /// <summary>
    /// Reverse of GetColumnFriendlyName: "Name" gives "WARD_NAME", and an unknown name gives
    /// string.Empty.
    /// </summary>
    public string GetColumnDBName(string colName) {
      PropertyInfo pInfo = typeof(ColumnNames).GetProperty(colName);
      if (pInfo == null)
        return string.Empty;
      return (string)pInfo.GetValue(null, null);
    }
    /// <summary>
    /// Returns a new empty dictionary when CodeColumns is false or when _BorrowerWardCodes has no
    /// property of that name; _BorrowerWardCodes declares none, so the result here is empty.
    /// </summary>
    public Dictionary<string, string> GetCodeColumn(string colName) {
      Dictionary<string, string> codes = new Dictionary<string, string>();
      if (CodeColumns) {
        PropertyInfo pInfo = typeof(_BorrowerWardCodes).GetProperty(colName);
        if (pInfo != null) {
          codes = (Dictionary<string, string>)pInfo.GetValue(null, null);
        }
      }

      return codes;
    }
    /// <summary>
    /// Builds column metadata without touching the database: each property of Parameters gives one
    /// column, in the order reflection returns them, with an empty CodeValues.
    /// </summary>
    public Table GetTable() {
      List<Column> columns = new List<Column>();
      PropertyInfo[] pInfo = typeof(Parameters).GetProperties();
      
      if(pInfo.Length > 0) {
        for(int indx = 0; indx < pInfo.Length; indx ++) {
          string colName = pInfo[indx].Name;
          string colDBName = GetColumnDBName(colName);
          // Each getter returns a new parameter, so reading size and type here never changes the
          // parameters used by the commands; Code gives size 3 and Name size 25, both of DbType
          // String from VarWChar.
          OleDbParameter param = (OleDbParameter)pInfo[indx].GetValue(null, null);
          string paramType = param.DbType.ToString();
          int paramSize = param.Size;
          int paramPrecision = param.Precision;
          int paramScale = param.Scale;
          Dictionary<string, string> codes = GetCodeColumn(colName);
          CodeValues codeTable = new CodeValues();
          Column column = new Column(colDBName, colName, paramType, paramSize, paramPrecision, paramScale, codes, codeTable);

          columns.Add(column);
        }
      }

      Table table = new Table("BorrowerWard", "WARD", TalratixDatabase.CAT.ToString(), false, columns);
      return table;
    }
    /// <summary>
    /// Same as GetTable, except each column's code table comes from GetCodeColumnData, which may
    /// open the code value source with the four connection strings.
    /// </summary>
    public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
      List<Column> columns = new List<Column>();
      PropertyInfo[] pInfo = typeof(Parameters).GetProperties();
      
      if(pInfo.Length > 0) {
        for(int indx = 0; indx < pInfo.Length; indx ++) {
          string colName = pInfo[indx].Name;
          string colDBName = GetColumnDBName(colName);
          OleDbParameter param = (OleDbParameter)pInfo[indx].GetValue(null, null);
          string paramType = param.DbType.ToString();
          int paramSize = param.Size;
          int paramPrecision = param.Precision;
          int paramScale = param.Scale;
          Dictionary<string, string> codes = GetCodeColumn(colName);
          CodeValues codeTable = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
          Column column = new Column(colDBName, colName, paramType, paramSize, paramPrecision, paramScale, codes, codeTable);

          columns.Add(column);
        }
      }

      Table table = new Table("BorrowerWard", "WARD", TalratixDatabase.CAT.ToString(), false, columns);
      return table;
    }
    /// <summary>
    /// Returns an empty CodeValues unless CodeColumns is set and codes has entries; only then is
    /// _BorrowerWardCodeValues built with the four connection strings and its property for colName
    /// read.
    /// </summary>
    public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
      CodeValues codeTable = new CodeValues();
      if (CodeColumns && codes.Count > 0) {
        Type entityType = typeof(_BorrowerWard);
        Type codeValues = entityType.GetNestedType("_BorrowerWardCodeValues");
        object[] constParams = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
        Type[] codeTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
        // Looks up the nested type's four-string constructor by reflection, so removing or
        // changing that constructor breaks this call at run time, not at compile time.
        object entity = codeValues.GetConstructor(codeTypes).Invoke(constParams);

        PropertyInfo pInfo = typeof(_BorrowerWardCodeValues).GetProperty(colName);
        Dictionary<Object, Object> colDict = (Dictionary<Object, Object>)pInfo.GetValue(entity, null);

        // An empty lookup adds nothing, so callers see a column as coded only when it has at least
        // one value.
        if (colDict.Count > 0) {
          codeTable.Add(colName, colDict);
        }
      }
      return codeTable;
    }
    #endregion
    /// <summary>
    /// Returns the row count of the loaded DataTable after renaming its columns and, when
    /// CodeColumns and addCodes are both true, adding and filling description columns; a
    /// seletedTable given by the caller skips the metadata load.
    /// </summary>
    public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable) {
      string colProName = string.Empty;
      // Renaming must come first, because the code-column check below looks columns up by their
      // friendly names; for example WARD_CODE becomes Code, and names with no mapping stay as they
      // are.
      for (int colCount = 0; colCount < DataTable.Columns.Count; colCount ++) {
        colProName = GetColumnFriendlyName(DataTable.Columns[colCount].ColumnName);
        if (!string.IsNullOrEmpty(colProName)) {
          DataTable.Columns[colCount].ColumnName = colProName;
        }
      }
      if (CodeColumns) {
        if (addCodes) {
          if (seletedTable == null) {
            seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
          }
          List<CodeValues> codeColumns = new List<CodeValues>();
          for (int colCount = 0; colCount < seletedTable.Columns.Count; colCount ++) {
            Column selectedColumn = seletedTable.Columns[colCount];
            bool addColumn = false;
            // A column qualifies only when it has codes and is present in the loaded data, so
            // columns not in the result set never get a description column.
            if (selectedColumn.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[colCount].FriendlyName)) {
              addColumn = false;
              // When every code equals its own description, a Desc column would only repeat the
              // code, so none is added; one differing pair, such as "A" mapped to "Active", is
              // enough to add it.
              foreach(KeyValuePair<string, string> kvp in selectedColumn.CodeValues.Codes) {
                if (!kvp.Key.Equals(kvp.Value)) {
                  addColumn = true;
                  break;
                }
              }
              if(addColumn){
                // The description column is named by adding "Desc", for example CodeDesc; the fill
                // loop below strips those four characters to find the source column again.
                DataColumn objDescColumn = new DataColumn(selectedColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
                DataTable.Columns.Add(objDescColumn);

                CodeValues codeValues = new CodeValues();
                codeValues.Add(selectedColumn.FriendlyName + "Desc", selectedColumn.CodeValues.Codes);
                codeColumns.Add(codeValues);
              }
            }
          }
          if (codeColumns.Count > 0) {
            string colName = string.Empty;
            string colDesc = string.Empty;
            string colCode = string.Empty;
            for (int rows = 0; rows < DataTable.Rows.Count; rows++) {
              DataRow drRow = DataTable.Rows[rows];
              for (int cols = 0; cols < DataTable.Columns.Count; cols++) {
                colDesc = DataTable.Columns[cols].ColumnName;
                if (colDesc.EndsWith("Desc")) {
                  // The match ignores case, and a column that ends in "Desc" but has no entry in
                  // codeColumns is left unchanged.
                  CodeValues codeValue = codeColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                  if (codeValue != null) {
                    colName = colDesc.Remove(colDesc.Length - 4);
                    // A source value that cannot be cast to string, such as DBNull, or a code
                    // missing from the lookup throws, and the catch then copies the raw value into
                    // the description column.
                    try {
                      colCode = (string)drRow[colName];
                      drRow[colDesc] = codeValue.Codes[colCode];
                    }
                    catch {
                      drRow[colDesc] = drRow[colName];
                    }
                  }
                }
              }
            }
          }
        }
      }
      return DataTable.Rows.Count;      
    }

    #region CreateCommand Functions
    /// <summary>
    /// OleDb placeholders are positional, so the parameters must be added in the same order as the
    /// columns in the statement: code first, then name.
    /// </summary>
    protected override OleDbCommand CreateInsertCommand() {
      OleDbCommand insertCommand = new OleDbCommand();
      StringBuilder insertString = new StringBuilder();
      insertString.AppendLine("Insert Into " + Table);
      insertString.AppendLine("(WARD_CODE, WARD_NAME)");
      insertString.AppendLine("Values");
      insertString.AppendLine("(?, ?)");

      insertCommand.CommandText = insertString.ToString();

      OleDbParameter param = null;

      param = insertCommand.Parameters.Add(Parameters.Code);
      param.SourceColumn = ColumnNames.Code;
      param.SourceVersion = DataRowVersion.Current;

      param = insertCommand.Parameters.Add(Parameters.Name);
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Current;

      return insertCommand;
    }
    /// <summary>
    /// The new code and name come from the row's current values, while the WHERE key uses the
    /// original code, so a row whose code was edited still updates the record stored under its old
    /// code.
    /// </summary>
    protected override OleDbCommand CreateUpdateCommand() {
      OleDbCommand updateCommand = new OleDbCommand();
      StringBuilder updateString = new StringBuilder();
      updateString.AppendLine("Update " + Table);
      updateString.AppendLine("Set ");
      updateString.AppendLine("WARD_CODE = ?,");
      updateString.AppendLine("WARD_NAME = ?");
      updateString.AppendLine("Where");
      updateString.AppendLine("WARD_CODE = ?");

      updateCommand.CommandText = updateString.ToString();
      OleDbParameter param = null;
      param = updateCommand.Parameters.Add(Parameters.Code);
      param.SourceColumn = ColumnNames.Code;
      param.SourceVersion = DataRowVersion.Current;
      param = updateCommand.Parameters.Add(Parameters.Name);
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Current;
      // A second Code parameter is needed for the key; the Parameters getter returns a new
      // instance, so it is separate from the first one and only its SourceVersion differs.
      param = updateCommand.Parameters.Add(Parameters.Code);
      param.SourceColumn = ColumnNames.Code;
      param.SourceVersion = DataRowVersion.Original;

      return updateCommand;
    }
    /// <summary>
    /// Deletes by the original code, so a row that was edited and then deleted still finds its
    /// stored record.
    /// </summary>
    protected override OleDbCommand CreateDeleteCommand() {
      OleDbCommand deleteCommand = new OleDbCommand();
      StringBuilder deleteString = new StringBuilder();
      deleteString.AppendLine("Delete From " + Table);
      deleteString.AppendLine("Where");
      deleteString.AppendLine("WARD_CODE = ?");

      deleteCommand.CommandText = deleteString.ToString();
      OleDbParameter param = null;
      param = deleteCommand.Parameters.Add(Parameters.Code);
      param.SourceColumn = ColumnNames.Code;
      param.SourceVersion = DataRowVersion.Original;

      return deleteCommand;
    }

    /// <summary>
    /// Uses :1 and :2 placeholders; the "@" names on the Oracle parameters are not used to match
    /// them, because an OracleCommand binds by position unless BindByName is set.
    /// </summary>
    protected override OracleCommand CreateInsertCommandO() {
      OracleCommand insertCommand = new OracleCommand();
      StringBuilder insertString = new StringBuilder();
      insertString.AppendLine("Insert Into " + Table);
      insertString.AppendLine("(WARD_CODE, WARD_NAME)");
      insertString.AppendLine("Values");
      insertString.AppendLine("(:1, :2)");

      insertCommand.CommandText = insertString.ToString();

      OracleParameter param = null;
      
      param = insertCommand.Parameters.Add(ParametersOracle.Code);
      param.SourceColumn = ColumnNames.Code;
      param.SourceVersion = DataRowVersion.Current;
      
      param = insertCommand.Parameters.Add(ParametersOracle.Name);
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Current;

      return insertCommand;
    }
    /// <summary>
    /// Same key rule as the OleDb update: the current values are written, and the row is matched by
    /// the original code bound to :3.
    /// </summary>
    protected override OracleCommand CreateUpdateCommandO() {
      OracleCommand updateCommand = new OracleCommand();
      StringBuilder updateString = new StringBuilder();
      updateString.AppendLine("Update " + Table);
      updateString.AppendLine("Set ");
      updateString.AppendLine("WARD_CODE = :1,");
      updateString.AppendLine("WARD_NAME = :2");
      updateString.AppendLine("Where");
      updateString.AppendLine("WARD_CODE = :3");

      updateCommand.CommandText = updateString.ToString();
      OracleParameter param = null;
      param = updateCommand.Parameters.Add(ParametersOracle.Code);
      param.SourceColumn = ColumnNames.Code;
      param.SourceVersion = DataRowVersion.Current;
      param = updateCommand.Parameters.Add(ParametersOracle.Name);
      param.SourceColumn = ColumnNames.Name;
      param.SourceVersion = DataRowVersion.Current;
      param = updateCommand.Parameters.Add(ParametersOracle.Code);
      param.SourceColumn = ColumnNames.Code;
      param.SourceVersion = DataRowVersion.Original;

      return updateCommand;
    }
    /// <summary>
    /// The single placeholder is bound to the code as it was originally loaded.
    /// </summary>
    protected override OracleCommand CreateDeleteCommandO() {
      OracleCommand deleteCommand = new OracleCommand();
      StringBuilder deleteString = new StringBuilder();
      deleteString.AppendLine("Delete From " + Table);
      deleteString.AppendLine("Where");
      deleteString.AppendLine("WARD_CODE = :1");

      deleteCommand.CommandText = deleteString.ToString();
      OracleParameter param = null;
      param = deleteCommand.Parameters.Add(ParametersOracle.Code);
      param.SourceColumn = ColumnNames.Code;
      param.SourceVersion = DataRowVersion.Original;

      return deleteCommand;
    }

    #endregion

    #region Private variables

    private WhereClause whereClause = null;
    private AggregateClause aggregateClause = null;
    private HavingClause havingClause = null;

    #endregion

    /// <summary>
    /// Maps database column names to property names; GetColumnFriendlyName reads it by property
    /// name, so a new column needs an entry here named exactly as its database column.
    /// </summary>
    public class ColumnDBNames {
			public static string WARD_CODE { get { return "Code"; } }
			public static string WARD_NAME { get { return "Name"; } }
    }
		/// <summary>
		/// Maps property names to database column names; GetTable reads it through GetColumnDBName
		/// for each Parameters property, so the two classes must declare the same names.
		/// </summary>
		public class ColumnNames {
			public static string Code { get { return "WARD_CODE"; } }
			public static string Name { get { return "WARD_NAME"; } }
		}
    /// <summary>
    /// Each getter returns a new parameter, which lets the command builders add Code twice and lets
    /// GetTable read metadata without sharing objects; the sizes of 3 and 25 set the length limits
    /// of the columns.
    /// </summary>
    protected class Parameters {
      public static OleDbParameter Code { get { return new OleDbParameter("@WARD_CODE", OleDbType.VarWChar, 3); } }
      public static OleDbParameter Name { get { return new OleDbParameter("@WARD_NAME", OleDbType.VarWChar, 25); } }

    }
  	/// <summary>
  	/// The Oracle counterparts of Parameters, with the same names and sizes, used by the Oracle
  	/// command builders and by the tear-offs when the connection is Oracle.
  	/// </summary>
  	protected class ParametersOracle {
  	  public static OracleParameter Code { get { return new OracleParameter("@WARD_CODE", OracleDbType.Varchar2, 3); } }
  	  public static OracleParameter Name { get { return new OracleParameter("@WARD_NAME", OracleDbType.Varchar2, 25); } }

    }
    #region CodeValues Dictionaries
    
    /// <summary>
    /// Has no properties, so reflection in GetCodeColumn finds no code dictionary for any column of
    /// this table.
    /// </summary>
    public class _BorrowerWardCodes {
    }

    /// <summary>
    /// GetCodeColumnData creates this class by reflection through its four-string constructor and
    /// then reads the property named after the column from the new instance.
    /// </summary>
    public class _BorrowerWardCodeValues : DataEntityCodes{
      private string db = string.Empty;


      public _BorrowerWardCodeValues() {
        db = string.Empty;
      }

      /// <summary>
      /// Stores each connection string in the base's settings so the code lookups can reach any of
      /// the four databases.
      /// </summary>
      public _BorrowerWardCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
        db = string.Empty;
        ConnectStringCAT = connectionStringCAT;
        ConnectStringLIB = connectionStringLIB;
        ConnectStringLOCAL = connectionStringLOCAL;
        ConnectStringSTATS = connectionStringSTATS;
      }
    }
    #endregion

	}

}
