/*
 * Maps the DCUPDATEVIEW view of the LOCAL database onto a typed entity. Nullable properties read
 * and write the current row through the DataEntity typed accessors, keyed by database column name.
 * Nested clause classes build where, aggregate and having parameters and register them on the
 * entity's Query. Static name tables translate between property names and database column names in
 * both directions, and two parameter tables give each column its OleDb or Oracle type, size,
 * precision and scale. GetTable, GetTableAndCodeValues and SetCodeColumns use reflection over
 * these tables to describe the columns, rename a loaded DataTable's columns and add status
 * description columns, so a column must keep the same property name in every table.
 */
using System;
using System.Collections.Generic;
using Talratix.Data.Core;
using System.Reflection;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Data;
namespace Talratix.Data
{
  /// <summary>
  /// Abstract, so it is used through a subclass. The column metadata and query helpers are nested
  /// types here, so the reflection in GetColumnFriendlyName, GetColumnDBName, GetCodeColumn and
  /// GetCodeColumnData reaches them through typeof(_DcUpdateView).
  /// </summary>
  public abstract class _DcUpdateView : DataEntity
  {
    /// <summary>
    /// Created on the first read of Where and cleared by FlushData, so one WhereClause and its
    /// cached parameters serve the entity until the next flush.
    /// </summary>
    private WhereClause whereClause;
    /// <summary>
    /// Same lifetime as whereClause: built by the Aggregate property on first read and dropped by
    /// FlushData.
    /// </summary>
    private AggregateClause aggregateClause;
    /// <summary>
    /// Same lifetime as whereClause: built by the Having property on first read and dropped by
    /// FlushData.
    /// </summary>
    private HavingClause havingClause;

		#region Contructor
    ///<summary>
    ///Constructor
    ///</summary>
    public _DcUpdateView()
    {
      // The view name here is repeated as a literal in GetTable and GetTableAndCodeValues, so
      // renaming the view needs all three places changed.
      base.Table = "DCUPDATEVIEW";
      base.IsView = true;
      // LOCAL matches the "Db" entry in _DcUpdateViewCodes and the database string that GetTable
      // passes to Table.
      base.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
      // CodeColumns gates all code handling. When it is false, GetCodeColumn returns an empty
      // dictionary, GetCodeColumnData returns empty CodeValues, and SetCodeColumns only renames
      // columns.
      base.CodeColumns = true;
    }
		#endregion

		#region Property
    /// <summary>
    /// Each column property passes the database name from ColumnNames to the base accessor, e.g.
    /// ParentId reads and writes "PARENTID". Renaming a database column therefore needs only the
    /// ColumnNames change, plus the matching ColumnDBNames entry.
    /// </summary>
    public int? ParentId
    {
	    get
	    {
        return base.GetInt(_DcUpdateView.ColumnNames.ParentId);
	    }
	    set
	    {
        base.SetInt(_DcUpdateView.ColumnNames.ParentId, value);
	    }
    }

    /// <summary>
    /// Backed by BOR_GIVEN. Both parameter tables declare it as a 20-character string.
    /// </summary>
    public string BorrowerGiven
    {
	    get
	    {
        return base.GetString(_DcUpdateView.ColumnNames.BorrowerGiven);
	    }
	    set
	    {
        base.SetString(_DcUpdateView.ColumnNames.BorrowerGiven, value);
	    }
    }

    /// <summary>
    /// Stored in BOR_INIT rather than in a column named after the property. Its parameters allow 25
    /// characters.
    /// </summary>
    public string BorrowerMiddle
    {
	    get
	    {
        return base.GetString(_DcUpdateView.ColumnNames.BorrowerMiddle);
	    }
	    set
	    {
        base.SetString(_DcUpdateView.ColumnNames.BorrowerMiddle, value);
	    }
    }

    /// <summary>
    /// Backed by BOR_NO, an integer column: Integer for OleDb and Int32 for Oracle.
    /// </summary>
    public int? BorrowerId
    {
	    get
	    {
        return base.GetInt(_DcUpdateView.ColumnNames.BorrowerId);
	    }
	    set
	    {
        base.SetInt(_DcUpdateView.ColumnNames.BorrowerId, value);
	    }
    }

    /// <summary>
    /// Backed by BOR_OWING. The parameters declare precision 10 and scale 2, which leaves 8 digits
    /// before the point, so the largest value they describe is 99999999.99.
    /// </summary>
    public decimal? BorrowerOwing
    {
	    get
	    {
        return base.GetDecimal(_DcUpdateView.ColumnNames.BorrowerOwing);
	    }
	    set
	    {
        base.SetDecimal(_DcUpdateView.ColumnNames.BorrowerOwing, value);
	    }
    }

    /// <summary>
    /// Holds a code from BOR_STATUS. SetCodeColumns can add a BorrowerStatusCodeDesc column filled
    /// from the status lookup described in _DcUpdateViewCodes.
    /// </summary>
    public string BorrowerStatusCode
    {
	    get
	    {
        return base.GetString(_DcUpdateView.ColumnNames.BorrowerStatusCode);
	    }
	    set
	    {
        base.SetString(_DcUpdateView.ColumnNames.BorrowerStatusCode, value);
	    }
    }

    /// <summary>
    /// Backed by BOR_SURNAME. The parameters allow 40 characters, the longest text column in this
    /// view.
    /// </summary>
    public string BorrowerSurname
    {
	    get
	    {
        return base.GetString(_DcUpdateView.ColumnNames.BorrowerSurname);
	    }
	    set
	    {
        base.SetString(_DcUpdateView.ColumnNames.BorrowerSurname, value);
	    }
    }

    /// <summary>
    /// Backed by BOR_TITLE. The parameters allow 25 characters.
    /// </summary>
    public string BorrowerTitle
    {
	    get
	    {
        return base.GetString(_DcUpdateView.ColumnNames.BorrowerTitle);
	    }
	    set
	    {
        base.SetString(_DcUpdateView.ColumnNames.BorrowerTitle, value);
	    }
    }

    /// <summary>
    /// Backed by FINTRANNO, an integer column in both parameter tables.
    /// </summary>
    public int? FinancialTransactionId
    {
	    get
	    {
        return base.GetInt(_DcUpdateView.ColumnNames.FinancialTransactionId);
	    }
	    set
	    {
        base.SetInt(_DcUpdateView.ColumnNames.FinancialTransactionId, value);
	    }
    }

    /// <summary>
    /// Backed by ORIGINALSTATUS, declared with 6 characters. It uses the same status lookup as
    /// BorrowerStatusCode, so it can also get a Desc column.
    /// </summary>
    public string BorrowerOriginalStatus
    {
	    get
	    {
        return base.GetString(_DcUpdateView.ColumnNames.BorrowerOriginalStatus);
	    }
	    set
	    {
        base.SetString(_DcUpdateView.ColumnNames.BorrowerOriginalStatus, value);
	    }
    }

    /// <summary>
    /// Backed by RUNDATE, typed DBTimeStamp for OleDb and Date for Oracle parameters.
    /// </summary>
    public DateTime? RunDate
    {
	    get
	    {
        return base.GetDateTime(_DcUpdateView.ColumnNames.RunDate);
	    }
	    set
	    {
        base.SetDateTime(_DcUpdateView.ColumnNames.RunDate, value);
	    }
    }

    /// <summary>
    /// Backed by SUBMITPAID. Precision 7 and scale 2 leave 5 digits before the point, so the
    /// parameters describe values up to 99999.99.
    /// </summary>
    public decimal? SubmitPaid
    {
	    get
	    {
        return base.GetDecimal(_DcUpdateView.ColumnNames.SubmitPaid);
	    }
	    set
	    {
        base.SetDecimal(_DcUpdateView.ColumnNames.SubmitPaid, value);
	    }
    }

    /// <summary>
    /// Backed by SUBMITTYPE, 8 characters. It has no entry in _DcUpdateViewCodes, so no description
    /// column is ever added for it.
    /// </summary>
    public string SubmitTypeCode
    {
	    get
	    {
        return base.GetString(_DcUpdateView.ColumnNames.SubmitTypeCode);
	    }
	    set
	    {
        base.SetString(_DcUpdateView.ColumnNames.SubmitTypeCode, value);
	    }
    }

    /// <summary>
    /// Backed by SUBMITVALUE, with the same 7/2 precision and scale as SubmitPaid.
    /// </summary>
    public decimal? SubmitValue
    {
	    get
	    {
        return base.GetDecimal(_DcUpdateView.ColumnNames.SubmitValue);
	    }
	    set
	    {
        base.SetDecimal(_DcUpdateView.ColumnNames.SubmitValue, value);
	    }
    }

 	  #endregion

		#region WhereClause
    /// <summary>
    /// Built lazily and reused, so repeated Where.X reads on one entity return the same cached
    /// WhereParameter until FlushData discards the clause.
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
	
		#region AggregateClause
    /// <summary>
    /// Built lazily like Where. Its cached AggregateParameter objects last until FlushData.
    /// </summary>
    public AggregateClause Aggregate
    {
      get
      {	
        if(aggregateClause == null)
        {
          aggregateClause = new AggregateClause(this);
        }
		
        return aggregateClause;
      }
    }
		#endregion

		#region HavingClause
    /// <summary>
    /// Built lazily like Where. Its cached HavingParameter objects last until FlushData.
    /// </summary>
    public HavingClause Having
    {
      get
      {	
        if(havingClause == null)
        {
          havingClause = new HavingClause(this);
        }
		
        return havingClause;
      }
    }
		#endregion

    /// <summary>
    /// Dropping the three clause objects makes the next Where, Aggregate or Having read build a
    /// fresh clause. Parameters cached before the flush are then not handed out again. The base
    /// flush still runs afterwards for the entity's own state.
    /// </summary>
    public override void FlushData()
    {
        this.whereClause = null;
        this.aggregateClause = null;
        this.havingClause = null;
        base.FlushData();
    }

    /// <summary>
    /// Translates a database column name to its property name by reading the ColumnDBNames property
    /// of the same name, e.g. "BOR_NO" gives "BorrowerId". An empty string, or a name with no such
    /// property, gives "". GetProperty(string) matches case-sensitively, so "bor_no" also gives "".
    /// </summary>
    public string GetColumnFriendlyName(string colName)
    {
      string friendlyColName = "";
      PropertyInfo prop = null;
      if (colName != "")
      {
        // GetProperty without binding flags finds public static properties, which is what
        // ColumnDBNames declares.
        prop = typeof(_DcUpdateView.ColumnDBNames).GetProperty(colName);
        if (prop == null)
        {
          friendlyColName = "";
        }
        else
        {
          // The property is static, so no target object is needed, hence the null arguments.
          friendlyColName = (string)prop.GetValue(null, null);      
        }
      }
      return friendlyColName;
    }

    /// <summary>
    /// Reverse of GetColumnFriendlyName, using ColumnNames, e.g. "BorrowerId" gives "BOR_NO".
    /// GetTable calls it with Parameters property names, so those names must match ColumnNames;
    /// otherwise the column gets an empty database name.
    /// </summary>
    public string GetColumnDBName(string colName)
    {
      string dbColName = "";
      PropertyInfo prop = null;
      if (colName != "")
      {
        prop = typeof(_DcUpdateView.ColumnNames).GetProperty(colName);
        if (prop == null)
        {
          dbColName = "";
        }
        else
        {
          dbColName = (string)prop.GetValue(null, null);      
        }
      }
      return dbColName;
    }

    /// <summary>
    /// Returns the lookup description for a property name from _DcUpdateViewCodes. It returns an
    /// empty dictionary when CodeColumns is off, the name is empty, or the column has no entry.
    /// Only BorrowerStatusCode and BorrowerOriginalStatus have entries, so "RunDate", for instance,
    /// gives an empty dictionary.
    /// </summary>
    public Dictionary<string, string> GetCodeColumn(string colName)
    {
      Dictionary<string, string> cols = new Dictionary<string, string>();
      if (base.CodeColumns)
      {
        PropertyInfo prop = null;
        if (colName != "")
        {
          prop = typeof(_DcUpdateView._DcUpdateViewCodes).GetProperty(colName);
          if (prop != null)
          {
            // The getter builds a new dictionary on every read, so callers that change the result
            // do not alter later lookups.
            cols = (Dictionary<string, string>)prop.GetValue(null, null);
          }
        }
      }
      return cols;
    }

    /// <summary>
    /// Builds column metadata without querying a database. Each Parameters property supplies the
    /// field name, type, size, precision and scale. GetColumnDBName adds the database name,
    /// GetCodeColumn adds the lookup description, and the code values are left as a new, unfilled
    /// CodeValues.
    /// </summary>
    public Talratix.Data.Core.Table GetTable()
    {
      // build Columns collection
      List<Column> cols = new List<Column>();
      // GetProperties with no flags also returns public static properties, giving the 14 column
      // parameters. Reflection does not promise declaration order, so the column order here may
      // differ from the order in Parameters.
      PropertyInfo[] props = typeof(_DcUpdateView.Parameters).GetProperties();
      if (props.Length > 0)
      {
        for (int i = 0; i < props.Length; i++)
        {
          string fieldName = props[i].Name;
          string dbName = GetColumnDBName(fieldName);
          // Each read of the property builds a new OleDbParameter, so inspecting it here has no
          // effect on parameters used by queries.
          OleDbParameter prm = (OleDbParameter)props[i].GetValue(null, null);
          // The OleDb type is reported through its DbType, e.g. VarWChar gives "String" and
          // Integer gives "Int32".
          string parameterDataType = prm.DbType.ToString();
          // Size stays 0 where the parameter was built without one, as for the integer, date and
          // decimal columns. Precision and scale are set only on the three decimal columns, e.g.
          // BorrowerOwing yields 10 and 2.
          int parameterSize = prm.Size;
          byte parameterPrecision = prm.Precision;
          byte parameterScale = prm.Scale;
          Dictionary<string,string> codeColumn = GetCodeColumn(fieldName);
          CodeValues codeValues = new CodeValues();
          Column col = new Column(dbName, fieldName, parameterDataType, parameterSize, parameterPrecision, parameterScale, codeColumn, codeValues);
          cols.Add(col);
        }
      }
      // The view name and LOCAL repeat the constructor's settings, so a change there must be
      // mirrored here and in GetTableAndCodeValues.
      Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("DcUpdateView", "DCUPDATEVIEW", DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);
      return tbl;
    }

    /// <summary>
    /// Same walk as GetTable, but each column's code values are loaded from the database through
    /// GetCodeColumnData. The four connection strings are passed through unchanged, and only
    /// columns with a _DcUpdateViewCodes entry cause a query.
    /// </summary>
    public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
      // build Columns collection
      List<Column> cols = new List<Column>();
      PropertyInfo[] props = typeof(_DcUpdateView.Parameters).GetProperties();
      if (props.Length > 0)
      {
        for (int i = 0; i < props.Length; i++)
        {
          string fieldName = props[i].Name;
          string dbName = GetColumnDBName(fieldName);
          OleDbParameter prm = (OleDbParameter)props[i].GetValue(null, null);
          string parameterDataType = prm.DbType.ToString();
          int parameterSize = prm.Size;
          byte parameterPrecision = prm.Precision;
          byte parameterScale = prm.Scale;
          Dictionary<string,string> codeColumn = GetCodeColumn(fieldName);
          // Called once per column, so BorrowerStatusCode and BorrowerOriginalStatus each run
          // their own lookup, even though both read the same status table.
          CodeValues codeValues = GetCodeColumnData(fieldName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
          Column col = new Column(dbName, fieldName, parameterDataType, parameterSize, parameterPrecision, parameterScale, codeColumn, codeValues);
          cols.Add(col);
        }
      }
      Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("DcUpdateView", "DCUPDATEVIEW", DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);
      return tbl;
    }

    /// <summary>
    /// Loads code/description pairs for one property name. It creates a _DcUpdateViewCodeValues
    /// with the connection strings and reads that object's property of the same name. The result is
    /// empty CodeValues when CodeColumns is off, when codes is empty, or when the lookup returns no
    /// rows.
    /// </summary>
    public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
      CodeValues codesValues = new CodeValues();
      // The codes.Count test keeps columns without a _DcUpdateViewCodes entry away from the
      // reflection below. Any column that does have an entry needs a same-named property on
      // _DcUpdateViewCodeValues, or prop comes back null.
      if ((base.CodeColumns) && (codes.Count > 0))
      {
        Type thisClass = typeof(_DcUpdateView);
        // The nested type is found by its literal name, so renaming _DcUpdateViewCodeValues means
        // updating this string too.
        Type codeClass = thisClass.GetNestedType("_DcUpdateViewCodeValues");
        // The constructor is located by its four string parameters; changing that signature makes
        // GetConstructor return null and this call fail at run time. A new instance is made per
        // call, so its cached lookups last only for this call.
        object codeClassWithValues = codeClass.GetConstructor(new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) }).Invoke(new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS });
        PropertyInfo prop = typeof(_DcUpdateView._DcUpdateViewCodeValues).GetProperty(colName);
        // Reading the property runs its lazy database lookup against the fresh instance's LOCAL
        // connection string.
        Dictionary<object, object> colValues = (Dictionary<object, object>)prop.GetValue(codeClassWithValues, null);
        // An empty lookup adds nothing, so the column's CodeValues stays empty and SetCodeColumns
        // gives it no Desc column.
        if (colValues.Count > 0)
        {
          codesValues.Add(colName, colValues);
        }
      }
      return codesValues;
    }

    /// <summary>
    /// Main function called from generated classes to set the default column names and optionally
    /// to set the corresponding code values.
    /// </summary>
    /// <param name="addCodes">Set to true if adding Code Values</param>
    /// <param name="connectionStringCAT">The default connection string for the CAT database</param>
    /// <param name="connectionStringLIB">The default connection string for the LIB database</param>
    /// <param name="connectionStringLOCAL">The default connection string for the LOCAL database</param>
    /// <param name="connectionStringSTATS">The default connection string for the STATS database</param>
    /// <param name="seletedTable">The GetColumnList Table</param>
    public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
    {
      // Renames each DataTable column that has a ColumnDBNames entry, e.g. "BOR_STATUS" becomes
      // "BorrowerStatusCode"; columns without one keep their names. The method returns the row
      // count, which neither the renaming nor the code stage changes.
      string friendlyName = string.Empty;

      for (int i = 0; i < base.DataTable.Columns.Count; i++)
      {		
        friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
        if (!(String.IsNullOrEmpty(friendlyName)))
        {
          // Renaming in place keeps column order and data. It has to come before the code stage,
          // which finds columns by their friendly names.
          base.DataTable.Columns[i].ColumnName = friendlyName;
        }
      }

      if (base.CodeColumns)
      {
        if (addCodes)
        {
          // A table passed in by the caller skips the database lookups. Passing null makes
          // GetTableAndCodeValues query the code values here.
          if (seletedTable == null)
          {
            seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
          }
          // Collects one CodeValues per Desc column added, keyed by that column's name, for the
          // row pass below.
          List<CodeValues> newCols = new List<CodeValues>();

          for (int i = 0; i < seletedTable.Columns.Count; i++)
          {
            Column seletedColumn = seletedTable.Columns[i];
            bool addCodeCols = false;

            // A column gets no Desc column if it has no loaded codes, or if it is not present in
            // the DataTable under its friendly name.
            if (seletedColumn.CodeValues.Codes.Count > 0)
            {
              if (base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
              {

                addCodeCols = false;
                // When every code equals its description, a Desc column would only repeat the
                // code. So one is added only when at least one pair differs: codes {A: A, B: B}
                // add nothing, while {A: Active} adds a column.
                foreach(KeyValuePair<string,string> kvp in seletedColumn.CodeValues.Codes)
                {
                  if (kvp.Key.Equals(kvp.Value) == false)
                  {
                    addCodeCols = true;
                    break;
                  }
                }
                
                if (addCodeCols)
                {
                  // The new string column is named by appending "Desc", e.g.
                  // BorrowerStatusCodeDesc. The row pass later recovers the source column by
                  // stripping those four characters.
                  DataColumn dataCol = new DataColumn((seletedColumn.FriendlyName + "Desc"), System.Type.GetType("System.String"));
                  base.DataTable.Columns.Add(dataCol);
                  CodeValues newCol = new CodeValues();
                  newCol.Add(seletedColumn.FriendlyName + "Desc", seletedColumn.CodeValues.Codes);
                  newCols.Add(newCol);
                }
              }
            }
          }

          if (newCols.Count > 0)
          {
            string colName = string.Empty;
            string colDesc = string.Empty;
            string colValue = string.Empty;
            // The lambda captures colDesc, so it uses the value colDesc holds when Find runs, not
            // when the predicate is built; colDesc must be set before each Find. Matching ignores
            // case by upper-casing both sides.
            Predicate<CodeValues> match = c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());

            foreach (DataRow row in base.DataTable.Rows)
            {
              // Columns are scanned inside each row, and Desc columns are found by name rather
              // than by position.
              for (int j = 0; j < base.DataTable.Columns.Count; j++)
              {
                colDesc = base.DataTable.Columns[j].ColumnName;
                // A column ending in "Desc" with no matching entry in newCols is left untouched,
                // because Find returns null for it.
                if (colDesc.EndsWith("Desc"))
                {
                  var cvAttr = newCols.Find(match);
                  if (cvAttr != null)
                  {
                    // Removing the last four characters turns BorrowerStatusCodeDesc back into
                    // BorrowerStatusCode.
                    colName = colDesc.Remove((colDesc.Length - 4));
                    try
                    {
                      // The cast throws for a DBNull code, and the description lookup can throw
                      // for a code it does not hold; both land in the catch below.
                      colValue = (string)row[colName];
                      row[colDesc] = cvAttr.Codes[colValue];
                    }
                    catch
                    {
                      // On any failure the raw code is copied instead, so a row whose code X has
                      // no description shows X in its Desc column, and a DBNull code leaves DBNull
                      // there.
                      row[colDesc] = row[colName];
                    }
                  }
                }
              }
            }
          }
        }
      }

      return base.DataTable.Rows.Count;
    }
        
		#region WhereParameter TearOff's
    /// <summary>
    /// Holds one cached WhereParameter per column for an entity. The first read of a column goes
    /// through TearOff, which builds the parameter and registers it on the entity's Query. Later
    /// reads return the cached object without registering another.
    /// </summary>
    public class WhereClause
    {
      public WhereClause(DataEntity entity)
      {
        // WhereParameterTearOff reaches the entity through this private field, which a nested
        // class may access.
        this.entity = entity;
      }	
			
      public Talratix.Data.Core.WhereParameter ParentId
      {
        get 
        { 
          if(parentId == null)
          {
            // TearOff both builds the parameter and adds it to the query, so the cache is filled
            // only once; otherwise each read would add another ParentId condition.
            parentId = TearOff.ParentId;
          }
          
          return parentId;
        }
      }

      public Talratix.Data.Core.WhereParameter BorrowerGiven
      {
        get 
        { 
          if(borrowerGiven == null)
          {
            // Same pattern as ParentId: the first read adds a BorrowerGiven condition, and later
            // reads return it unchanged so it can be configured in several steps.
            borrowerGiven = TearOff.BorrowerGiven;
          }
          
          return borrowerGiven;
        }
      }

      public Talratix.Data.Core.WhereParameter BorrowerMiddle
      {
        get 
        { 
          if(borrowerMiddle == null)
          {
            borrowerMiddle = TearOff.BorrowerMiddle;
          }
          
          return borrowerMiddle;
        }
      }

      public Talratix.Data.Core.WhereParameter BorrowerId
      {
        get 
        { 
          if(borrowerId == null)
          {
            // Caches the BorrowerId condition on first read, so repeated Where.BorrowerId reads
            // configure one condition rather than several.
            borrowerId = TearOff.BorrowerId;
          }
          
          return borrowerId;
        }
      }

      public Talratix.Data.Core.WhereParameter BorrowerOwing
      {
        get 
        { 
          if(borrowerOwing == null)
          {
            borrowerOwing = TearOff.BorrowerOwing;
          }
          
          return borrowerOwing;
        }
      }

      public Talratix.Data.Core.WhereParameter BorrowerStatusCode
      {
        get 
        { 
          if(borrowerStatusCode == null)
          {
            // The first read adds a condition on the stored code in BOR_STATUS, not on any
            // description column added by SetCodeColumns.
            borrowerStatusCode = TearOff.BorrowerStatusCode;
          }
          
          return borrowerStatusCode;
        }
      }

      public Talratix.Data.Core.WhereParameter BorrowerSurname
      {
        get 
        { 
          if(borrowerSurname == null)
          {
            borrowerSurname = TearOff.BorrowerSurname;
          }
          
          return borrowerSurname;
        }
      }

      public Talratix.Data.Core.WhereParameter BorrowerTitle
      {
        get 
        { 
          if(borrowerTitle == null)
          {
            borrowerTitle = TearOff.BorrowerTitle;
          }
          
          return borrowerTitle;
        }
      }

      public Talratix.Data.Core.WhereParameter FinancialTransactionId
      {
        get 
        { 
          if(financialTransactionId == null)
          {
            financialTransactionId = TearOff.FinancialTransactionId;
          }
          
          return financialTransactionId;
        }
      }

      public Talratix.Data.Core.WhereParameter BorrowerOriginalStatus
      {
        get 
        { 
          if(borrowerOriginalStatus == null)
          {
            borrowerOriginalStatus = TearOff.BorrowerOriginalStatus;
          }
          
          return borrowerOriginalStatus;
        }
      }

      public Talratix.Data.Core.WhereParameter RunDate
      {
        get 
        { 
          if(runDate == null)
          {
            // Caches the RunDate condition, whose parameter type depends on the provider chosen in
            // the tear-off at the moment of the first read.
            runDate = TearOff.RunDate;
          }
          
          return runDate;
        }
      }

      public Talratix.Data.Core.WhereParameter SubmitPaid
      {
        get 
        { 
          if(submitPaid == null)
          {
            submitPaid = TearOff.SubmitPaid;
          }
          
          return submitPaid;
        }
      }

      public Talratix.Data.Core.WhereParameter SubmitTypeCode
      {
        get 
        { 
          if(submitTypeCode == null)
          {
            submitTypeCode = TearOff.SubmitTypeCode;
          }
          
          return submitTypeCode;
        }
      }

      public Talratix.Data.Core.WhereParameter SubmitValue
      {
        get 
        { 
          if(submitValue == null)
          {
            submitValue = TearOff.SubmitValue;
          }
          
          return submitValue;
        }
      }

      /// <summary>
      /// Public so callers can go around the cache: reading TearOff.X twice adds two separate
      /// conditions on X to the query.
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
      /// Builds a fresh WhereParameter on every property read and registers it on the owning
      /// entity's Query. It picks Oracle or OleDb parameter types from the entity's connection
      /// string.
      /// </summary>
      public class WhereParameterTearOff
      {
        /// <summary>
        /// Back-reference used to reach the entity, and through it the connection string and Query.
        /// </summary>
        public WhereClause whereClause;
        public WhereParameterTearOff(WhereClause whereClause)
        {
			this.whereClause = whereClause;
        }
			
		
        public Talratix.Data.Core.WhereParameter ParentId
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            // A connection string containing "CONNECT_DATA=" selects the Oracle parameter types;
            // any other selects OleDb. The test runs on every read, so a changed ConnectionString
            // affects parameters created afterwards.
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.ParentId, _DcUpdateView.ParametersOracle.ParentId);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.ParentId, _DcUpdateView.Parameters.ParentId);
            }
            // Registration happens inside the getter, so merely reading the property adds a where
            // condition to the query.
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter BorrowerGiven
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            // Same provider test as ParentId. Both choices describe BOR_GIVEN as a 20-character
            // string, NVarchar2 or VarWChar.
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerGiven, _DcUpdateView.ParametersOracle.BorrowerGiven);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerGiven, _DcUpdateView.Parameters.BorrowerGiven);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter BorrowerMiddle
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerMiddle, _DcUpdateView.ParametersOracle.BorrowerMiddle);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerMiddle, _DcUpdateView.Parameters.BorrowerMiddle);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter BorrowerId
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            // Both branches type BOR_NO as a 32-bit integer, so only the parameter class differs.
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerId, _DcUpdateView.ParametersOracle.BorrowerId);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerId, _DcUpdateView.Parameters.BorrowerId);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter BorrowerOwing
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            // Both branches carry precision 10 and scale 2 for BOR_OWING.
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerOwing, _DcUpdateView.ParametersOracle.BorrowerOwing);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerOwing, _DcUpdateView.Parameters.BorrowerOwing);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter BorrowerStatusCode
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerStatusCode, _DcUpdateView.ParametersOracle.BorrowerStatusCode);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerStatusCode, _DcUpdateView.Parameters.BorrowerStatusCode);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter BorrowerSurname
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerSurname, _DcUpdateView.ParametersOracle.BorrowerSurname);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerSurname, _DcUpdateView.Parameters.BorrowerSurname);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter BorrowerTitle
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerTitle, _DcUpdateView.ParametersOracle.BorrowerTitle);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerTitle, _DcUpdateView.Parameters.BorrowerTitle);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter FinancialTransactionId
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.FinancialTransactionId, _DcUpdateView.ParametersOracle.FinancialTransactionId);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.FinancialTransactionId, _DcUpdateView.Parameters.FinancialTransactionId);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter BorrowerOriginalStatus
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerOriginalStatus, _DcUpdateView.ParametersOracle.BorrowerOriginalStatus);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.BorrowerOriginalStatus, _DcUpdateView.Parameters.BorrowerOriginalStatus);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter RunDate
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            // The Oracle branch types RUNDATE as Date and the OleDb branch as DBTimeStamp.
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.RunDate, _DcUpdateView.ParametersOracle.RunDate);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.RunDate, _DcUpdateView.Parameters.RunDate);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter SubmitPaid
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.SubmitPaid, _DcUpdateView.ParametersOracle.SubmitPaid);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.SubmitPaid, _DcUpdateView.Parameters.SubmitPaid);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter SubmitTypeCode
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.SubmitTypeCode, _DcUpdateView.ParametersOracle.SubmitTypeCode);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.SubmitTypeCode, _DcUpdateView.Parameters.SubmitTypeCode);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
		
        public Talratix.Data.Core.WhereParameter SubmitValue
        {
          get
          {
            Talratix.Data.Core.WhereParameter where;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.SubmitValue, _DcUpdateView.ParametersOracle.SubmitValue);
            }
            else
            {
              where = new Talratix.Data.Core.WhereParameter(_DcUpdateView.ColumnNames.SubmitValue, _DcUpdateView.Parameters.SubmitValue);
            }
            whereClause.entity.Query.AddWhereParameter(where);
            return where; 
          }
        }
			
      }

	    #region WhereParameter Members
			
      /// <summary>
      /// The owning entity. Its Query receives each parameter the tear-off creates, and its
      /// ConnectionString decides the provider.
      /// </summary>
      private DataEntity entity;
      /// <summary>
      /// Cache slots for the column properties above. Each stays null until its first read and is
      /// reset only when the whole clause is discarded, as FlushData does.
      /// </summary>
      private WhereParameter parentId;
      private WhereParameter borrowerGiven;
      private WhereParameter borrowerMiddle;
      private WhereParameter borrowerId;
      private WhereParameter borrowerOwing;
      private WhereParameter borrowerStatusCode;
      private WhereParameter borrowerSurname;
      private WhereParameter borrowerTitle;
      private WhereParameter financialTransactionId;
      private WhereParameter borrowerOriginalStatus;
      private WhereParameter runDate;
      private WhereParameter submitPaid;
      private WhereParameter submitTypeCode;
      private WhereParameter submitValue;

      /// <summary>
      /// Created once per clause by the TearOff property and reused.
      /// </summary>
      private WhereParameterTearOff tearOff;
			
	    #endregion
    }
		#endregion

		#region AggregateParameter TearOff's
    /// <summary>
    /// Same caching scheme as WhereClause, for aggregate parameters. These are built from the
    /// column name alone, so no provider choice is needed.
    /// </summary>
    public class AggregateClause
    {
      public AggregateClause(DataEntity entity)
      {
        this.entity = entity;
      }	
			
      public Talratix.Data.Core.AggregateParameter ParentId
      {
        get
        {
          if(parentId == null)
          {
            // The first read registers an aggregate on PARENTID; later reads return the cached
            // object.
            parentId = TearOff.ParentId;
          }
          
          return parentId;
        }
      }

      public Talratix.Data.Core.AggregateParameter BorrowerGiven
      {
        get
        {
          if(borrowerGiven == null)
          {
            borrowerGiven = TearOff.BorrowerGiven;
          }
          
          return borrowerGiven;
        }
      }

      public Talratix.Data.Core.AggregateParameter BorrowerMiddle
      {
        get
        {
          if(borrowerMiddle == null)
          {
            borrowerMiddle = TearOff.BorrowerMiddle;
          }
          
          return borrowerMiddle;
        }
      }

      public Talratix.Data.Core.AggregateParameter BorrowerId
      {
        get
        {
          if(borrowerId == null)
          {
            borrowerId = TearOff.BorrowerId;
          }
          
          return borrowerId;
        }
      }

      public Talratix.Data.Core.AggregateParameter BorrowerOwing
      {
        get
        {
          if(borrowerOwing == null)
          {
            borrowerOwing = TearOff.BorrowerOwing;
          }
          
          return borrowerOwing;
        }
      }

      public Talratix.Data.Core.AggregateParameter BorrowerStatusCode
      {
        get
        {
          if(borrowerStatusCode == null)
          {
            borrowerStatusCode = TearOff.BorrowerStatusCode;
          }
          
          return borrowerStatusCode;
        }
      }

      public Talratix.Data.Core.AggregateParameter BorrowerSurname
      {
        get
        {
          if(borrowerSurname == null)
          {
            borrowerSurname = TearOff.BorrowerSurname;
          }
          
          return borrowerSurname;
        }
      }

      public Talratix.Data.Core.AggregateParameter BorrowerTitle
      {
        get
        {
          if(borrowerTitle == null)
          {
            borrowerTitle = TearOff.BorrowerTitle;
          }
          
          return borrowerTitle;
        }
      }

      public Talratix.Data.Core.AggregateParameter FinancialTransactionId
      {
        get
        {
          if(financialTransactionId == null)
          {
            financialTransactionId = TearOff.FinancialTransactionId;
          }
          
          return financialTransactionId;
        }
      }

      public Talratix.Data.Core.AggregateParameter BorrowerOriginalStatus
      {
        get
        {
          if(borrowerOriginalStatus == null)
          {
            borrowerOriginalStatus = TearOff.BorrowerOriginalStatus;
          }
          
          return borrowerOriginalStatus;
        }
      }

      public Talratix.Data.Core.AggregateParameter RunDate
      {
        get
        {
          if(runDate == null)
          {
            runDate = TearOff.RunDate;
          }
          
          return runDate;
        }
      }

      public Talratix.Data.Core.AggregateParameter SubmitPaid
      {
        get
        {
          if(submitPaid == null)
          {
            submitPaid = TearOff.SubmitPaid;
          }
          
          return submitPaid;
        }
      }

      public Talratix.Data.Core.AggregateParameter SubmitTypeCode
      {
        get
        {
          if(submitTypeCode == null)
          {
            submitTypeCode = TearOff.SubmitTypeCode;
          }
          
          return submitTypeCode;
        }
      }

      public Talratix.Data.Core.AggregateParameter SubmitValue
      {
        get
        {
          if(submitValue == null)
          {
            submitValue = TearOff.SubmitValue;
          }
          
          return submitValue;
        }
      }

      /// <summary>
      /// Reading TearOff.X directly adds a new aggregate each time, bypassing the per-column cache.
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
      /// Creates an AggregateParameter for a column on every read and adds it to the owning
      /// entity's Query.
      /// </summary>
      public class AggregateParameterTearOff
      {
        /// <summary>
        /// Back-reference used to reach the entity's Query through the clause's private field.
        /// </summary>
        private AggregateClause aggregateClause;
        public AggregateParameterTearOff(AggregateClause aggregateClause)
        {
			this.aggregateClause = aggregateClause;
        }		
			
        public Talratix.Data.Core.AggregateParameter ParentId
        {
            get
            {
                // Built from the database column name only and added to the query on every read,
                // so reading the same property twice registers two aggregates.
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.ParentId);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter BorrowerGiven
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.BorrowerGiven);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter BorrowerMiddle
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.BorrowerMiddle);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter BorrowerId
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.BorrowerId);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter BorrowerOwing
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.BorrowerOwing);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter BorrowerStatusCode
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.BorrowerStatusCode);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter BorrowerSurname
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.BorrowerSurname);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter BorrowerTitle
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.BorrowerTitle);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter FinancialTransactionId
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.FinancialTransactionId);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter BorrowerOriginalStatus
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.BorrowerOriginalStatus);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter RunDate
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.RunDate);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter SubmitPaid
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.SubmitPaid);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter SubmitTypeCode
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.SubmitTypeCode);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
        public Talratix.Data.Core.AggregateParameter SubmitValue
        {
            get
            {
                Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DcUpdateView.ColumnNames.SubmitValue);
                aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                return aggregate;
            }
        }
			
      }
	    #region AggregateParameter Members
			
      /// <summary>
      /// Owning entity whose Query collects the aggregates; the fields below cache one aggregate
      /// per column until the clause is discarded.
      /// </summary>
      private DataEntity entity;
      private AggregateParameter parentId;
      private AggregateParameter borrowerGiven;
      private AggregateParameter borrowerMiddle;
      private AggregateParameter borrowerId;
      private AggregateParameter borrowerOwing;
      private AggregateParameter borrowerStatusCode;
      private AggregateParameter borrowerSurname;
      private AggregateParameter borrowerTitle;
      private AggregateParameter financialTransactionId;
      private AggregateParameter borrowerOriginalStatus;
      private AggregateParameter runDate;
      private AggregateParameter submitPaid;
      private AggregateParameter submitTypeCode;
      private AggregateParameter submitValue;

      /// <summary>
      /// Created once per clause and reused for every uncached column read.
      /// </summary>
      private AggregateParameterTearOff tearOff;
			
	    #endregion
    }
		#endregion
		
		#region HavingParameter TearOff's
    /// <summary>
    /// Same caching scheme as WhereClause, for having parameters, which are also built from the
    /// column name alone.
    /// </summary>
    public class HavingClause
    {
      public HavingClause(DataEntity entity)
      {
        this.entity = entity;
      }	
			
      public Talratix.Data.Core.HavingParameter ParentId
      {
        get
        {
          if(parentId == null)
          {
            // The first read registers a having condition on PARENTID; later reads reuse it.
            parentId = TearOff.ParentId;
          }
          
          return parentId;
        }
      }

      public Talratix.Data.Core.HavingParameter BorrowerGiven
      {
        get
        {
          if(borrowerGiven == null)
          {
            borrowerGiven = TearOff.BorrowerGiven;
          }
          
          return borrowerGiven;
        }
      }

      public Talratix.Data.Core.HavingParameter BorrowerMiddle
      {
        get
        {
          if(borrowerMiddle == null)
          {
            borrowerMiddle = TearOff.BorrowerMiddle;
          }
          
          return borrowerMiddle;
        }
      }

      public Talratix.Data.Core.HavingParameter BorrowerId
      {
        get
        {
          if(borrowerId == null)
          {
            borrowerId = TearOff.BorrowerId;
          }
          
          return borrowerId;
        }
      }

      public Talratix.Data.Core.HavingParameter BorrowerOwing
      {
        get
        {
          if(borrowerOwing == null)
          {
            borrowerOwing = TearOff.BorrowerOwing;
          }
          
          return borrowerOwing;
        }
      }

      public Talratix.Data.Core.HavingParameter BorrowerStatusCode
      {
        get
        {
          if(borrowerStatusCode == null)
          {
            borrowerStatusCode = TearOff.BorrowerStatusCode;
          }
          
          return borrowerStatusCode;
        }
      }

      public Talratix.Data.Core.HavingParameter BorrowerSurname
      {
        get
        {
          if(borrowerSurname == null)
          {
            borrowerSurname = TearOff.BorrowerSurname;
          }
          
          return borrowerSurname;
        }
      }

      public Talratix.Data.Core.HavingParameter BorrowerTitle
      {
        get
        {
          if(borrowerTitle == null)
          {
            borrowerTitle = TearOff.BorrowerTitle;
          }
          
          return borrowerTitle;
        }
      }

      public Talratix.Data.Core.HavingParameter FinancialTransactionId
      {
        get
        {
          if(financialTransactionId == null)
          {
            financialTransactionId = TearOff.FinancialTransactionId;
          }
          
          return financialTransactionId;
        }
      }

      public Talratix.Data.Core.HavingParameter BorrowerOriginalStatus
      {
        get
        {
          if(borrowerOriginalStatus == null)
          {
            borrowerOriginalStatus = TearOff.BorrowerOriginalStatus;
          }
          
          return borrowerOriginalStatus;
        }
      }

      public Talratix.Data.Core.HavingParameter RunDate
      {
        get
        {
          if(runDate == null)
          {
            runDate = TearOff.RunDate;
          }
          
          return runDate;
        }
      }

      public Talratix.Data.Core.HavingParameter SubmitPaid
      {
        get
        {
          if(submitPaid == null)
          {
            submitPaid = TearOff.SubmitPaid;
          }
          
          return submitPaid;
        }
      }

      public Talratix.Data.Core.HavingParameter SubmitTypeCode
      {
        get
        {
          if(submitTypeCode == null)
          {
            submitTypeCode = TearOff.SubmitTypeCode;
          }
          
          return submitTypeCode;
        }
      }

      public Talratix.Data.Core.HavingParameter SubmitValue
      {
        get
        {
          if(submitValue == null)
          {
            submitValue = TearOff.SubmitValue;
          }
          
          return submitValue;
        }
      }

      /// <summary>
      /// Reading TearOff.X directly adds a new having condition on every read, bypassing the cache.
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

      public class HavingParameterTearOff
      {
        /// <summary>
        /// Back-reference used to reach the entity's Query through the clause's private field.
        /// </summary>
        private HavingClause havingClause;
        /// <summary>
        /// The HavingClause that owns this tear-off.
        /// </summary>
        public HavingParameterTearOff(HavingClause havingClause)
        {
			this.havingClause = havingClause;
        }			
			
        public Talratix.Data.Core.HavingParameter ParentId
        {
            get
            {
                // Built from the database column name and added to the query on every read, so
                // each read registers a new having condition.
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.ParentId);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter BorrowerGiven
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.BorrowerGiven);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter BorrowerMiddle
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.BorrowerMiddle);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter BorrowerId
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.BorrowerId);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter BorrowerOwing
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.BorrowerOwing);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter BorrowerStatusCode
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.BorrowerStatusCode);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter BorrowerSurname
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.BorrowerSurname);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter BorrowerTitle
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.BorrowerTitle);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter FinancialTransactionId
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.FinancialTransactionId);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter BorrowerOriginalStatus
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.BorrowerOriginalStatus);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter RunDate
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.RunDate);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter SubmitPaid
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.SubmitPaid);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter SubmitTypeCode
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.SubmitTypeCode);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
        public Talratix.Data.Core.HavingParameter SubmitValue
        {
            get
            {
                Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DcUpdateView.ColumnNames.SubmitValue);
                havingClause.entity.Query.AddHavingParameter(having);
                return having;
            }
        }
			
      }
	    #region HavingParameter Members
			
      /// <summary>
      /// Owning entity whose Query collects the having conditions; the fields below cache one per
      /// column until FlushData discards the clause.
      /// </summary>
      private DataEntity entity;
      private HavingParameter parentId;
      private HavingParameter borrowerGiven;
      private HavingParameter borrowerMiddle;
      private HavingParameter borrowerId;
      private HavingParameter borrowerOwing;
      private HavingParameter borrowerStatusCode;
      private HavingParameter borrowerSurname;
      private HavingParameter borrowerTitle;
      private HavingParameter financialTransactionId;
      private HavingParameter borrowerOriginalStatus;
      private HavingParameter runDate;
      private HavingParameter submitPaid;
      private HavingParameter submitTypeCode;
      private HavingParameter submitValue;

      /// <summary>
      /// Created once per clause and reused.
      /// </summary>
      private HavingParameterTearOff tearOff;	
			
	    #endregion
    }
		#endregion

	  /// <summary>
	  /// Maps property names to database column names. GetColumnDBName reads it by reflection,
	  /// while the entity properties and the where, aggregate and having tear-offs use it directly.
	  /// Each entry needs an inverse entry in ColumnDBNames.
	  /// </summary>
	  public class ColumnNames
	  {
	    public static string ParentId
	    {
			get
			{
				return "PARENTID";
			}
	    }
	    
	    public static string BorrowerGiven
	    {
			get
			{
				return "BOR_GIVEN";
			}
	    }
	    
	    public static string BorrowerMiddle
	    {
			get
			{
				// BorrowerMiddle is stored in BOR_INIT, so this name does not follow the property
				// name.
				return "BOR_INIT";
			}
	    }
	    
	    public static string BorrowerId
	    {
			get
			{
				return "BOR_NO";
			}
	    }
	    
	    public static string BorrowerOwing
	    {
			get
			{
				return "BOR_OWING";
			}
	    }
	    
	    public static string BorrowerStatusCode
	    {
			get
			{
				return "BOR_STATUS";
			}
	    }
	    
	    public static string BorrowerSurname
	    {
			get
			{
				return "BOR_SURNAME";
			}
	    }
	    
	    public static string BorrowerTitle
	    {
			get
			{
				return "BOR_TITLE";
			}
	    }
	    
	    public static string FinancialTransactionId
	    {
			get
			{
				// FinancialTransactionId is stored in FINTRANNO.
				return "FINTRANNO";
			}
	    }
	    
	    public static string BorrowerOriginalStatus
	    {
			get
			{
				return "ORIGINALSTATUS";
			}
	    }
	    
	    public static string RunDate
	    {
			get
			{
				return "RUNDATE";
			}
	    }
	    
	    public static string SubmitPaid
	    {
			get
			{
				return "SUBMITPAID";
			}
	    }
	    
	    public static string SubmitTypeCode
	    {
			get
			{
				return "SUBMITTYPE";
			}
	    }
	    
	    public static string SubmitValue
	    {
			get
			{
				return "SUBMITVALUE";
			}
	    }
	  }

	  /// <summary>
	  /// Inverse of ColumnNames: each property is named after a database column and returns the
	  /// property name, e.g. BOR_NO returns "BorrowerId". SetCodeColumns renames DataTable columns
	  /// through it, so a column missing here keeps its database name and cannot get a Desc column.
	  /// </summary>
	  public class ColumnDBNames
	  {
	    public static string PARENTID
	    {
			get
			{
				return "ParentId";
			}
	    }
	    
	    public static string BOR_GIVEN
	    {
			get
			{
				return "BorrowerGiven";
			}
	    }
	    
	    public static string BOR_INIT
	    {
			get
			{
				// BOR_INIT maps back to BorrowerMiddle, matching ColumnNames.
				return "BorrowerMiddle";
			}
	    }
	    
	    public static string BOR_NO
	    {
			get
			{
				return "BorrowerId";
			}
	    }
	    
	    public static string BOR_OWING
	    {
			get
			{
				return "BorrowerOwing";
			}
	    }
	    
	    public static string BOR_STATUS
	    {
			get
			{
				// The friendly name here must equal the _DcUpdateViewCodes property name, because
				// SetCodeColumns finds the renamed column by it.
				return "BorrowerStatusCode";
			}
	    }
	    
	    public static string BOR_SURNAME
	    {
			get
			{
				return "BorrowerSurname";
			}
	    }
	    
	    public static string BOR_TITLE
	    {
			get
			{
				return "BorrowerTitle";
			}
	    }
	    
	    public static string FINTRANNO
	    {
			get
			{
				return "FinancialTransactionId";
			}
	    }
	    
	    public static string ORIGINALSTATUS
	    {
			get
			{
				// ORIGINALSTATUS maps to BorrowerOriginalStatus, which is also the property name
				// used for its status lookup.
				return "BorrowerOriginalStatus";
			}
	    }
	    
	    public static string RUNDATE
	    {
			get
			{
				return "RunDate";
			}
	    }
	    
	    public static string SUBMITPAID
	    {
			get
			{
				return "SubmitPaid";
			}
	    }
	    
	    public static string SUBMITTYPE
	    {
			get
			{
				return "SubmitTypeCode";
			}
	    }
	    
	    public static string SUBMITVALUE
	    {
			get
			{
				return "SubmitValue";
			}
	    }
	  }

		#region Parameters
		/// <summary>
		/// Holds one OleDb parameter per column, named "@" plus the database column name. Each
		/// getter builds a new object, so callers can set values without affecting one another.
		/// GetTable and GetTableAndCodeValues read these by reflection as the source of column
		/// types and sizes, so property names must match ColumnNames.
		/// </summary>
		protected class Parameters 
		{
			public static OleDbParameter ParentId 
			{ 
					get 
					{ 
						return new OleDbParameter("@PARENTID", OleDbType.Integer); 
					} 
			}

			public static OleDbParameter BorrowerGiven 
			{ 
					get 
					{ 
						return new OleDbParameter("@BOR_GIVEN", OleDbType.VarWChar, 20); 
					} 
			}

			public static OleDbParameter BorrowerMiddle 
			{ 
					get 
					{ 
						return new OleDbParameter("@BOR_INIT", OleDbType.VarWChar, 25); 
					} 
			}

			public static OleDbParameter BorrowerId 
			{ 
					get 
					{ 
						return new OleDbParameter("@BOR_NO", OleDbType.Integer); 
					} 
			}

			public static OleDbParameter BorrowerOwing 
			{ 
					get 
					{ 
						// Precision 10 and scale 2 allow values such as 12345678.90.
						return new OleDbParameter("@BOR_OWING", OleDbType.Decimal){Precision=10, Scale=2}; 
					} 
			}

			public static OleDbParameter BorrowerStatusCode 
			{ 
					get 
					{ 
						return new OleDbParameter("@BOR_STATUS", OleDbType.VarWChar, 10); 
					} 
			}

			public static OleDbParameter BorrowerSurname 
			{ 
					get 
					{ 
						return new OleDbParameter("@BOR_SURNAME", OleDbType.VarWChar, 40); 
					} 
			}

			public static OleDbParameter BorrowerTitle 
			{ 
					get 
					{ 
						return new OleDbParameter("@BOR_TITLE", OleDbType.VarWChar, 25); 
					} 
			}

			public static OleDbParameter FinancialTransactionId 
			{ 
					get 
					{ 
						return new OleDbParameter("@FINTRANNO", OleDbType.Integer); 
					} 
			}

			public static OleDbParameter BorrowerOriginalStatus 
			{ 
					get 
					{ 
						// 6 characters, shorter than BorrowerStatusCode's 10, though both share
						// the same status lookup.
						return new OleDbParameter("@ORIGINALSTATUS", OleDbType.VarWChar, 6); 
					} 
			}

			public static OleDbParameter RunDate 
			{ 
					get 
					{ 
						// DBTimeStamp carries a date with time of day.
						return new OleDbParameter("@RUNDATE", OleDbType.DBTimeStamp); 
					} 
			}

			public static OleDbParameter SubmitPaid 
			{ 
					get 
					{ 
						// Precision 7 and scale 2 allow values up to 99999.99.
						return new OleDbParameter("@SUBMITPAID", OleDbType.Decimal){Precision=7, Scale=2}; 
					} 
			}

			public static OleDbParameter SubmitTypeCode 
			{ 
					get 
					{ 
						return new OleDbParameter("@SUBMITTYPE", OleDbType.VarWChar, 8); 
					} 
			}

			public static OleDbParameter SubmitValue 
			{ 
					get 
					{ 
						return new OleDbParameter("@SUBMITVALUE", OleDbType.Decimal){Precision=7, Scale=2}; 
					} 
			}
	
		}
		#endregion
	
		#region Oracle Parameters
		/// <summary>
		/// Oracle counterparts with the same names, sizes and precision. The where tear-off chooses
		/// them when the connection string contains "CONNECT_DATA=". GetTable reads only
		/// Parameters, so column metadata reports the OleDb types whatever the provider.
		/// </summary>
		protected class ParametersOracle 
		{
			public static OracleParameter ParentId 
			{ 
					get 
					{ 
						return new OracleParameter("@PARENTID", OracleDbType.Int32); 
					} 
			}

			public static OracleParameter BorrowerGiven 
			{ 
					get 
					{ 
						return new OracleParameter("@BOR_GIVEN", OracleDbType.NVarchar2, 20); 
					} 
			}

			public static OracleParameter BorrowerMiddle 
			{ 
					get 
					{ 
						return new OracleParameter("@BOR_INIT", OracleDbType.NVarchar2, 25); 
					} 
			}

			public static OracleParameter BorrowerId 
			{ 
					get 
					{ 
						return new OracleParameter("@BOR_NO", OracleDbType.Int32); 
					} 
			}

			public static OracleParameter BorrowerOwing 
			{ 
					get 
					{ 
						// Mirrors the OleDb BorrowerOwing parameter: precision 10, scale 2.
						return new OracleParameter("@BOR_OWING", OracleDbType.Decimal){Precision=10, Scale=2}; 
					} 
			}

			public static OracleParameter BorrowerStatusCode 
			{ 
					get 
					{ 
						return new OracleParameter("@BOR_STATUS", OracleDbType.NVarchar2, 10); 
					} 
			}

			public static OracleParameter BorrowerSurname 
			{ 
					get 
					{ 
						return new OracleParameter("@BOR_SURNAME", OracleDbType.NVarchar2, 40); 
					} 
			}

			public static OracleParameter BorrowerTitle 
			{ 
					get 
					{ 
						return new OracleParameter("@BOR_TITLE", OracleDbType.NVarchar2, 25); 
					} 
			}

			public static OracleParameter FinancialTransactionId 
			{ 
					get 
					{ 
						return new OracleParameter("@FINTRANNO", OracleDbType.Int32); 
					} 
			}

			public static OracleParameter BorrowerOriginalStatus 
			{ 
					get 
					{ 
						return new OracleParameter("@ORIGINALSTATUS", OracleDbType.NVarchar2, 6); 
					} 
			}

			public static OracleParameter RunDate 
			{ 
					get 
					{ 
						// Uses Date where the OleDb table uses DBTimeStamp.
						return new OracleParameter("@RUNDATE", OracleDbType.Date); 
					} 
			}

			public static OracleParameter SubmitPaid 
			{ 
					get 
					{ 
						return new OracleParameter("@SUBMITPAID", OracleDbType.Decimal){Precision=7, Scale=2}; 
					} 
			}

			public static OracleParameter SubmitTypeCode 
			{ 
					get 
					{ 
						return new OracleParameter("@SUBMITTYPE", OracleDbType.NVarchar2, 8); 
					} 
			}

			public static OracleParameter SubmitValue 
			{ 
					get 
					{ 
						return new OracleParameter("@SUBMITVALUE", OracleDbType.Decimal){Precision=7, Scale=2}; 
					} 
			}
	
		}
		#endregion

        /// <summary>
        /// Describes, per coded column, where its descriptions live: the database plus logical and
        /// database names for the table, code column and description column. Only ColumnDb and
        /// ColumnDescDb are read in this class. Property names must match those in
        /// _DcUpdateViewCodeValues, because GetCodeColumnData looks both up by the same name.
        /// </summary>
        public class _DcUpdateViewCodes
        {
            public static Dictionary<string, string> BorrowerStatusCode
            {
                get
                {
                    // A new dictionary is built on every read, so a caller's changes never reach
                    // later reads.
                    return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "BorrowerStatus" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_STATUS" }, { "ColumnDb", "BS_TYPE" }, { "ColumnDescDb", "BS_NAME" } };
                }
            }
            /// <summary>
            /// Same lookup as BorrowerStatusCode: original and current status share one code table.
            /// </summary>
            public static Dictionary<string, string> BorrowerOriginalStatus
            {
                get
                {
                    return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "BorrowerStatus" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_STATUS" }, { "ColumnDb", "BS_TYPE" }, { "ColumnDescDb", "BS_NAME" } };
                }
            }
        }

        /// <summary>
        /// Loads and caches code descriptions per coded column, using connection strings stored on
        /// the DataEntityCodes base.
        /// </summary>
        public class _DcUpdateViewCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Null until the matching property is first read. Each cache lasts as long as this
            /// instance, which GetCodeColumnData creates anew on every call.
            /// </summary>
            private Dictionary<object, object> borrowerStatusCodeValues;
            private Dictionary<object, object> borrowerOriginalStatusValues;
            string db = string.Empty;

            /// <summary>
            /// This constructor stores no connection strings on the base.
            /// </summary>
            public _DcUpdateViewCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData finds this constructor by reflection through its four string
            /// parameters, so their count and types must stay as they are.
            /// </summary>
            public _DcUpdateViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }

            public Dictionary<object, object> BorrowerStatusCode
            {
                get
                {
                    if (borrowerStatusCodeValues == null)
                    {
                        // Queries the BOR_STATUS table with the LOCAL connection string, passing
                        // the code and description column names from _DcUpdateViewCodes.
                        _DcUpdateView_CodesLookup lookup = new _DcUpdateView_CodesLookup("BOR_STATUS");
                        borrowerStatusCodeValues = lookup.GetLookup(base.GetConnectString("LOCAL"), _DcUpdateView._DcUpdateViewCodes.BorrowerStatusCode["ColumnDb"], _DcUpdateView._DcUpdateViewCodes.BorrowerStatusCode["ColumnDescDb"]);
                    }
                    return borrowerStatusCodeValues;
                }
            }
            
            public Dictionary<object, object> BorrowerOriginalStatus
            {
                get
                {
                    if (borrowerOriginalStatusValues == null)
                    {
                        _DcUpdateView_CodesLookup lookup = new _DcUpdateView_CodesLookup("BOR_STATUS");
                        // Runs its own query even though it reads the same table and columns as
                        // BorrowerStatusCode, because each property keeps a separate cache.
                        borrowerOriginalStatusValues = lookup.GetLookup(base.GetConnectString("LOCAL"), _DcUpdateView._DcUpdateViewCodes.BorrowerOriginalStatus["ColumnDb"], _DcUpdateView._DcUpdateViewCodes.BorrowerOriginalStatus["ColumnDescDb"]);
                    }
                    return borrowerOriginalStatusValues;
                }
            }
        }
  }
}
