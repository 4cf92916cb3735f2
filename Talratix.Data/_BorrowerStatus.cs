/*
 * Maps the BOR_STATUS table's four text columns to string properties and builds the SQL commands
 * that write rows back, in an OleDb form with ? placeholders and an Oracle form with numbered
 * placeholders. Query conditions are gathered through the Where, Aggregate and Having clause
 * objects, which add parameters to the entity's Query as they are read. Nested name classes
 * translate between property names such as Code and database names such as BS_TYPE in both
 * directions. GetTable, SetCodeColumns and the code-value helpers use reflection over those
 * classes to describe the table and to relabel a loaded DataTable. Code lookups run only when
 * CodeColumns is true, and the constructor turns it off.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

using Oracle.ManagedDataAccess.Client;

using Talratix.Data;

using Talratix.Data.Core;
namespace Talratix.Data
{
   /// <summary>
   /// Abstract, so it is used through a derived class; on top of DataEntity it supplies the column
   /// accessors, SQL builders and clause objects for the BOR_STATUS mapping.
   /// </summary>
   public abstract class _BorrowerStatus : DataEntity
   {
      public _BorrowerStatus()
      {
         // The table name is concatenated straight into every INSERT, UPDATE and DELETE text built
         // below, so it must match the real table name.
         this.Table = "BOR_STATUS" ;
         this.IsView = false;
         // The database is picked by this enum value; changing it moves the
         // entity to a different database.
         this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
         // With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
         // SetCodeColumns adds no Desc columns, unless something sets it true later.
         CodeColumns = false;
      }	
      
      #region Public Properties
      /// <summary>
      /// Reads and writes the BS_BANNED column through the base entity's string accessors, keyed by
      /// the ColumnNames constant; the OleDb and Oracle parameters size it at one character.
      /// </summary>
      public string Banned
      {
        get
        {
          return this.GetString(ColumnNames.Banned);
        }

        set
        {
          SetString(ColumnNames.Banned, value);
        }
      }
           
      
      /// <summary>
      /// Backed by BS_NAME, which the parameter definitions size at 20 characters.
      /// </summary>
      public string Name
      {
        get
        {
          return this.GetString(ColumnNames.Name);
        }

        set
        {
          SetString(ColumnNames.Name, value);
        }
      }
           
      
      /// <summary>
      /// Backed by BS_OVERRIDE, a one-character column in the parameter definitions.
      /// </summary>
      public string UserOverride
      {
        get
        {
          return this.GetString(ColumnNames.UserOverride);
        }

        set
        {
          SetString(ColumnNames.UserOverride, value);
        }
      }
           
      
      /// <summary>
      /// Backed by BS_TYPE, up to 6 characters; the UPDATE and DELETE commands match rows on this
      /// column in their WHERE clause, so it serves as the row's key for writes.
      /// </summary>
      public string Code
      {
        get
        {
          return this.GetString(ColumnNames.Code);
        }

        set
        {
          SetString(ColumnNames.Code, value);
        }
      }
           /// <summary>
           /// Cached clause object; it stays null until Where is first read, and FlushData resets
           /// it to null.
           /// </summary>
           WhereClause whereClause;
      
      /// <summary>
      /// Created on first read and reused after that, so every later call returns the same
      /// WhereClause together with its cached parameters.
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
      
      AggregateClause aggregateClause;
      
      /// <summary>
      /// Created lazily and reused, like Where; FlushData clears it.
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
              
      HavingClause havingClause;
      
      /// <summary>
      /// Created lazily and reused, like Where; FlushData clears it.
      /// </summary>
      public HavingClause Having
      {
        get
        { 
          if (this.havingClause == null)
          { 
            this.havingClause = new HavingClause(this); 
          }

          return havingClause;
        }
      }
      
      #endregion
      /// <summary>
      /// Drops all three clause objects before the base flush, so the next read of Where, Aggregate
      /// or Having builds new ones; without this, their cached parameters would be handed out again
      /// after a flush.
      /// </summary>
      public override void FlushData()
      {
         this.whereClause = null;
         this.aggregateClause = null;
         this.havingClause = null;
         base.FlushData();
      }
    #region Utility
    /// <summary>
    /// Translates a database column name into its property name by reading the same-named static
    /// property of ColumnDBNames, so "BS_TYPE" returns "Code" and an unknown name such as "BS_FOO"
    /// returns an empty string. The match is case-sensitive because GetProperty is called without
    /// binding flags.
    /// </summary>
    public string GetColumnFriendlyName(string colName)
    {
      System.Reflection.PropertyInfo p =
        typeof(ColumnDBNames).GetProperty(colName);
      if (p == null)
      {
        return String.Empty;
      }
      return (string)p.GetValue(null, null);
    }

    /// <summary>
    /// Does the reverse of GetColumnFriendlyName by looking the name up on ColumnNames, so "Code"
    /// returns "BS_TYPE" and an unknown name returns an empty string.
    /// </summary>
    public string GetColumnDBName(string colName)
    {
      System.Reflection.PropertyInfo p =
        typeof(ColumnNames).GetProperty(colName);
      if (p == null)
      {
        return String.Empty;
      }
      return (string)p.GetValue(null, null);
    }

    /// <summary>
    /// Returns an empty dictionary when CodeColumns is off or when _BorrowerStatusCodes has no
    /// public property named colName; that class declares none, so the result is empty for every
    /// column.
    /// </summary>
    public Dictionary<string, string> GetCodeColumn(string colName)
    {
      Dictionary<string, string> d = new Dictionary<string, string>();
      if (this.CodeColumns)
      {
        System.Reflection.PropertyInfo p = typeof(_BorrowerStatusCodes).GetProperty(colName);
        if (p != null)
        {
          // The property is read as a static value, hence the null target.
          d = (Dictionary<string, string>)p.GetValue(null, null);
        }
      }
      return d;
    }


    /// <summary>
    /// Builds one Column per public property of Parameters. Each Column takes the database name,
    /// the DbType name, size, precision and scale from the parameter that property builds, plus the
    /// column's code dictionary and an empty CodeValues. Column order follows whatever order
    /// reflection returns.
    /// </summary>
    public Table GetTable()
    {
      List<Column> myColumns = new List<Column>();
      // GetProperties with no flags also returns public static properties, which is how the four
      // parameter properties are found.
      PropertyInfo[] _ParameterPI = typeof(Parameters).GetProperties();
      if (_ParameterPI.Length > 0)
      {
        for (int j = 0; j < _ParameterPI.Length; j++)
        {
          string colName = _ParameterPI[j].Name;
          string dbName = GetColumnDBName(colName);
          // Each read builds a fresh parameter, so nothing done here touches the parameters the
          // commands use.
          OleDbParameter para = (OleDbParameter)_ParameterPI[j].GetValue(null, null);
          // For OleDbType.VarWChar the DbType is String, so Name yields dataType "String", length
          // 20, and precision and scale of 0.
          string dataType = para.DbType.ToString();
          int length = para.Size;
          int precision = para.Precision;
          int scale = para.Scale;
          Dictionary<string, string> codeValues = GetCodeColumn(colName);
          CodeValues cs = new CodeValues();
          Column myColumn = new Column(dbName, colName, dataType, length, precision, scale, codeValues, cs);
          myColumns.Add(myColumn);
        }
      }
      // DatabaseValue.ToString() gives the enum member's name, "LOCAL" with the constructor's
      // setting.
      Table myTable = new Table("BorrowerStatus", "BOR_STATUS", DatabaseValue.ToString(), false, myColumns);
      return myTable;
    }

    /// <summary>
    /// Walks the columns the same way as GetTable, but fills each column's CodeValues through
    /// GetCodeColumnData with the four connection strings instead of leaving it empty.
    /// </summary>
    public Table GetTableAndCodeValues(
    string connectionStringCAT,
    string connectionStringLIB,
    string connectionStringLOCAL,
    string connectionStringSTATS)
    {
      List<Column> myColumns = new List<Column>();
      PropertyInfo[] _ParameterPI = typeof(Parameters).GetProperties();
      if (_ParameterPI.Length > 0)
      {
        for (int j = 0; j < _ParameterPI.Length; j++)
        {
          string colName = _ParameterPI[j].Name;
          string dbName = GetColumnDBName(colName);
          OleDbParameter para = (OleDbParameter)_ParameterPI[j].GetValue(null, null);
          string dataType = para.DbType.ToString();
          int length = para.Size;
          int precision = para.Precision;
          int scale = para.Scale;
          Dictionary<string, string> codeValues = GetCodeColumn(colName);
          CodeValues cs = GetCodeColumnData(
              colName,
              codeValues,
              connectionStringCAT,
              connectionStringLIB,
              connectionStringLOCAL,
              connectionStringSTATS);
          Column myColumn = new Column(dbName, colName, dataType, length, precision, scale, codeValues, cs);
          myColumns.Add(myColumn);
        }
      }
      Table myTable = new Table("BorrowerStatus", "BOR_STATUS", DatabaseValue.ToString(), false, myColumns);
      return myTable;
    }

    /// <summary>
    /// Builds the nested _BorrowerStatusCodeValues through reflection, passing the four connection
    /// strings to its four-string constructor. It then reads the instance property named colName
    /// and stores that dictionary under colName when it has entries. With CodeColumns off or an
    /// empty codes dictionary, no instance is made and the result is an empty CodeValues.
    /// </summary>
    public CodeValues GetCodeColumnData(
      string colName,
      Dictionary<string, string> codes,
      string connectionStringCAT,
      string connectionStringLIB,
      string connectionStringLOCAL,
      string connectionStringSTATS)
    {
      CodeValues cListing = new CodeValues();
      if (this.CodeColumns)
      {
        if (codes.Count > 0)
        {
          Type thisEntity = typeof(_BorrowerStatus);
          // Found by its exact name, so renaming the nested class or removing its four-string
          // constructor breaks this lookup.
          Type nestedType = thisEntity.GetNestedType("_BorrowerStatusCodeValues");
          object[] objValues = new Object[]{
            connectionStringCAT, 
            connectionStringLIB, 
            connectionStringLOCAL, 
            connectionStringSTATS, };
          Type[] types = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string) };
          object c = nestedType.GetConstructor(types).Invoke(objValues);
          PropertyInfo p = typeof(_BorrowerStatusCodeValues).GetProperty(colName);
          // Read from the instance just built, because that is where the connection strings were
          // set.
          Dictionary<object, object> d = (Dictionary<object, object>)p.GetValue(c, null);
          if (d.Count > 0)
          {
            cListing.Add(colName, d);
          }
        }
      }
      return cListing;
    }

    /// <summary>
    /// Works on the loaded DataTable in place and returns its row count. It first renames columns
    /// from database names to property names. When CodeColumns and addCodes are both true, it then
    /// adds a string column named after the source column plus "Desc" for each coded column whose
    /// codes carry real descriptions, and fills that column row by row.
    /// </summary>
    public int SetCodeColumns(
      bool addCodes,
      string connectionStringCAT,
      string connectionStringLIB,
      string connectionStringLOCAL,
      string connectionStringSTATS,
      Table seletedTable)
    {
      string friendlyName = string.Empty;
      // Renaming must come first, because the later Contains check and the Desc column names use
      // property names; a column with no entry in ColumnDBNames keeps its name.
      for (int i = 0; i < this.DataTable.Columns.Count; i++)
      {
        friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
        if (!string.IsNullOrEmpty(friendlyName))
        {
          this.DataTable.Columns[i].ColumnName = friendlyName;
        }
      }
      if (this.CodeColumns)
      {
        if (addCodes == true)
        {
          // Passing a table that is already described saves the reflection and connection work;
          // when none is given, one is built with its code values.
          if (seletedTable == null)
          {
            seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
          }
          List<CodeValues> newColumns = new List<CodeValues>();
          for (int i = 0; i < seletedTable.Columns.Count; i++)
          {
            Column c = seletedTable.Columns[i];
            // Only columns that carry codes and are present in the result get a description
            // column.
            if (c.CodeValues.Codes.Count > 0 &&
              this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
            {
              // A code list in which every key equals its value, such as {"A":"A"}, would only
              // copy the code, so no Desc column is added for it.
              bool hasDescriptions = false;
              foreach (KeyValuePair<string, string> code in c.CodeValues.Codes)
              {
                if (!code.Key.Equals(code.Value))
                {
                  hasDescriptions = true;
                  break;
                }
              }
              if (hasDescriptions)
              {
                DataColumn dc = new DataColumn(c.FriendlyName + "Desc", Type.GetType("System.String"));
                this.DataTable.Columns.Add(dc);
                CodeValues cv = new CodeValues();
                cv.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
                newColumns.Add(cv);
              }
            }
          }
          // When no column qualified, the row loop is skipped entirely.
          if (newColumns.Count > 0)
          {
            string s = String.Empty;
            string colDesc = string.Empty;
            string _Code = string.Empty;
            // Every row is visited for every column whose name ends in Desc; only columns matching
            // a recorded description set, compared without regard to case, are filled.
            for (int i = 0; i < this.DataTable.Rows.Count; i++)
            {
              DataRow dr = this.DataTable.Rows[i];
              for (int j = 0; j < this.DataTable.Columns.Count; j++)
              {
                colDesc = this.DataTable.Columns[j].ColumnName;
                if (colDesc.EndsWith("Desc"))
                {
                  CodeValues s1 = newColumns.Find(delegate(CodeValues c) { return (c.CodeColumn.ToUpper().Equals(colDesc.ToUpper())); });
                  if (s1 != null)
                  {
                    // Strips the four-character Desc suffix to get the source column, so CodeDesc
                    // reads from Code.
                    s = colDesc.Remove(colDesc.Length - 4);
                    try
                    {
                      // A DBNull cell fails the string cast, and a code missing from the
                      // dictionary throws on lookup; either way the catch copies the raw cell.
                      // With codes {"ABC":"Active"}, a cell holding "ABC" gets the Desc "Active"
                      // while "XYZ" gets the Desc "XYZ".
                      _Code = (string)dr[s];
                      dr[colDesc] = s1.Codes[_Code];
                    }
                    catch
                    {
                      dr[colDesc] = dr[s];
                    }
                  }
                }
              }
            }
          }
        }
      }
      // The count is returned whether or not any Desc columns were added.
      return this.DataTable.Rows.Count;
    }
    #endregion

   #region OleDb Sql connection stuff
      #region SqlInsertCommand
   
      /// <summary>
      /// OleDb binds ? placeholders by position, so the parameters must be added in the column
      /// list's order: Banned, Name, UserOverride, Code. When a data adapter runs the command, each
      /// parameter takes the row's current value of its source column.
      /// </summary>
      protected override OleDbCommand CreateInsertCommand()
      {
         OleDbCommand cmd = new OleDbCommand();
         
         StringBuilder sqlCommand = new StringBuilder();
      
         sqlCommand.AppendLine("Insert Into " + this.Table);
         sqlCommand.AppendLine("(BS_BANNED, BS_NAME, BS_OVERRIDE, BS_TYPE)" );
         sqlCommand.AppendLine("Values");
         sqlCommand.AppendLine("(?, ?, ?, ?)" );
         
         cmd.CommandText = sqlCommand.ToString();
         
         OleDbParameter p;
         
         // Parameters.Banned builds a new parameter on every read, so this command shares no
         // parameter objects with the other commands.
         p = cmd.Parameters.Add(Parameters.Banned);
         p.SourceColumn = ColumnNames.Banned;
         p.SourceVersion = DataRowVersion.Current;
         
         p = cmd.Parameters.Add(Parameters.Name);
         p.SourceColumn = ColumnNames.Name;
         p.SourceVersion = DataRowVersion.Current;
         
         p = cmd.Parameters.Add(Parameters.UserOverride);
         p.SourceColumn = ColumnNames.UserOverride;
         p.SourceVersion = DataRowVersion.Current;
         
         p = cmd.Parameters.Add(Parameters.Code);
         p.SourceColumn = ColumnNames.Code;
         p.SourceVersion = DataRowVersion.Current;
         
         return cmd;
      }
      
      #endregion
      
      #region SqlUpdateCommand
      
      /// <summary>
      /// Sets all four columns from the row's current values and finds the row by the Code column's
      /// original value, so a row whose BS_TYPE was changed in memory is still matched by its old
      /// key.
      /// </summary>
      protected override OleDbCommand CreateUpdateCommand()
      {  
         OleDbCommand cmd = new OleDbCommand();
         
         StringBuilder sqlCommand = new StringBuilder();
      
         sqlCommand.AppendLine("Update " + this.Table);
         sqlCommand.AppendLine("Set " );
         sqlCommand.AppendLine("BS_BANNED = ?," );
         sqlCommand.AppendLine("BS_NAME = ?," );
         sqlCommand.AppendLine("BS_OVERRIDE = ?," );
         sqlCommand.AppendLine("BS_TYPE = ?" );
         sqlCommand.AppendLine("Where" );
         sqlCommand.AppendLine("BS_TYPE = ?" );
         
         cmd.CommandText = sqlCommand.ToString();
         
         OleDbParameter p;
         
         p = cmd.Parameters.Add(Parameters.Banned);
         p.SourceColumn = ColumnNames.Banned;
         p.SourceVersion = DataRowVersion.Current;
         
         p = cmd.Parameters.Add(Parameters.Name);
         p.SourceColumn = ColumnNames.Name;
         p.SourceVersion = DataRowVersion.Current;
         
         p = cmd.Parameters.Add(Parameters.UserOverride);
         p.SourceColumn = ColumnNames.UserOverride;
         p.SourceVersion = DataRowVersion.Current;
         
         p = cmd.Parameters.Add(Parameters.Code);
         p.SourceColumn = ColumnNames.Code;
         p.SourceVersion = DataRowVersion.Current;
                     
         // This second, separate Code parameter fills the WHERE placeholder from the Original
         // version, while the one before it fills the SET placeholder with the current value.
         p = cmd.Parameters.Add(Parameters.Code);
         p.SourceColumn = ColumnNames.Code;
         p.SourceVersion = DataRowVersion.Original;
         
         return cmd;   
      }
      
      #endregion
      
      #region SqlDeleteCommand
      
      /// <summary>
      /// Matches on the original BS_TYPE only, because a deleted DataRow keeps only its original
      /// values.
      /// </summary>
      protected override OleDbCommand CreateDeleteCommand()
      {
         OleDbCommand cmd = new OleDbCommand();
         
         StringBuilder sqlCommand = new StringBuilder();
      
         sqlCommand.AppendLine("Delete From " + this.Table);
         sqlCommand.AppendLine("Where" );
         sqlCommand.AppendLine("BS_TYPE = ?" );
         
         cmd.CommandText = sqlCommand.ToString();
         
         OleDbParameter p;
        
         p = cmd.Parameters.Add(Parameters.Code);
         p.SourceColumn = ColumnNames.Code;
         p.SourceVersion = DataRowVersion.Original;
         
         return cmd;
      }
      #endregion
 #endregion
 #region Oracle connection stuff
   #region SqlInsertCommand
   /// <summary>
   /// Oracle form of the insert, with :1 to :4 placeholders. Under the command's default positional
   /// binding, parameters are matched by the order they are added rather than by name, so the order
   /// must follow the column list.
   /// </summary>
   protected override OracleCommand CreateInsertCommandO()
   {
     OracleCommand cmd = new OracleCommand();
    
     StringBuilder sqlCommand = new StringBuilder();
    
     sqlCommand.AppendLine("Insert Into " + this.Table);
     sqlCommand.AppendLine("(BS_BANNED, BS_NAME, BS_OVERRIDE, BS_TYPE)" );
     sqlCommand.AppendLine("Values");
     sqlCommand.AppendLine("(:1, :2, :3, :4)" );
    
     cmd.CommandText = sqlCommand.ToString();
    
     // The array only keeps references to the added parameters so their source settings can be
     // set; the command's own collection is what gets executed.
     OracleParameter[] p = new OracleParameter[4];
    
     p[0] = cmd.Parameters.Add(ParametersOracle.Banned);
     p[0].SourceColumn = ColumnNames.Banned;
     p[0].SourceVersion = DataRowVersion.Current;
    
     p[1] = cmd.Parameters.Add(ParametersOracle.Name);
     p[1].SourceColumn = ColumnNames.Name;
     p[1].SourceVersion = DataRowVersion.Current;
    
     p[2] = cmd.Parameters.Add(ParametersOracle.UserOverride);
     p[2].SourceColumn = ColumnNames.UserOverride;
     p[2].SourceVersion = DataRowVersion.Current;
     
     p[3] = cmd.Parameters.Add(ParametersOracle.Code);
     p[3].SourceColumn = ColumnNames.Code;
     p[3].SourceVersion = DataRowVersion.Current;
     
     return cmd;
   }
   #endregion
   #region SqlUpdateCommand
   /// <summary>
   /// Uses the same five-parameter layout as the OleDb update: four current values for SET, then
   /// the original Code for :5 in the WHERE clause.
   /// </summary>
   protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
   {  
     Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
    
     StringBuilder sqlCommand = new StringBuilder();
    
     sqlCommand.AppendLine("Update " + this.Table);
     sqlCommand.AppendLine("Set " );
     sqlCommand.AppendLine("BS_BANNED = :1," );
     sqlCommand.AppendLine("BS_NAME = :2," );
     sqlCommand.AppendLine("BS_OVERRIDE = :3," );
     sqlCommand.AppendLine("BS_TYPE = :4" );
     sqlCommand.AppendLine("Where" );
     sqlCommand.AppendLine("BS_TYPE = :5" );
    
     cmd.CommandText = sqlCommand.ToString();
    
     OracleParameter[] p = new OracleParameter[5];
    
     p[0] = cmd.Parameters.Add(ParametersOracle.Banned);
     p[0].SourceColumn = ColumnNames.Banned;
     p[0].SourceVersion = DataRowVersion.Current;
    
     p[1] = cmd.Parameters.Add(ParametersOracle.Name);
     p[1].SourceColumn = ColumnNames.Name;
     p[1].SourceVersion = DataRowVersion.Current;
    
     p[2] = cmd.Parameters.Add(ParametersOracle.UserOverride);
     p[2].SourceColumn = ColumnNames.UserOverride;
     p[2].SourceVersion = DataRowVersion.Current;
    
     p[3] = cmd.Parameters.Add(ParametersOracle.Code);
     p[3].SourceColumn = ColumnNames.Code;
     p[3].SourceVersion = DataRowVersion.Current;

     p[4] = cmd.Parameters.Add(ParametersOracle.Code);
     p[4].SourceColumn = ColumnNames.Code;
     p[4].SourceVersion = DataRowVersion.Original;
     
     return cmd;   
   }
   #endregion
   #region SqlDeleteCommand
   /// <summary>
   /// Deletes by the original BS_TYPE through :1, like the OleDb delete.
   /// </summary>
   protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
   {
     Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
    
     StringBuilder sqlCommand = new StringBuilder();
    
     sqlCommand.AppendLine("Delete From " + this.Table);
     sqlCommand.AppendLine("Where" );
     sqlCommand.AppendLine("BS_TYPE = :1" );
    
     cmd.CommandText = sqlCommand.ToString();
    
     OracleParameter[] p = new OracleParameter[1];
    
     p[0] = cmd.Parameters.Add(ParametersOracle.Code);
     p[0].SourceColumn = ColumnNames.Code;
     p[0].SourceVersion = DataRowVersion.Original;
     
     return cmd;
   }
   #endregion
 #endregion
    
      #region Where Clause
      /// <summary>
      /// Exposes one WhereParameter per column. The plain properties cache the first parameter made
      /// through TearOff, so reading Where.Code twice yields one registered condition. Reading
      /// TearOff.Code directly makes and registers a new condition on each read, which allows
      /// several conditions on one column.
      /// </summary>
      public class WhereClause
      {
        public WhereClause(DataEntity entity)
        {
          this.entity = entity;
        }
        	
        DataEntity entity;
          private WhereParameter banned = null;
        
        public WhereParameter Banned
        {
          get
          {
            if (banned == null)
            {
              banned = TearOff.Banned;
            }
            
            return banned;
          }
        }	
          private WhereParameter name = null;
        
        public WhereParameter Name
        {
          get
          {
            if (name == null)
            {
              name = TearOff.Name;
            }
            
            return name;
          }
        }	
          private WhereParameter userOverride = null;
        
        public WhereParameter UserOverride
        {
          get
          {
            if (userOverride == null)
            {
              userOverride = TearOff.UserOverride;
            }
            
            return userOverride;
          }
        }	
          private WhereParameter code = null;
        
        public WhereParameter Code
        {
          get
          {
            if (code == null)
            {
              code = TearOff.Code;
            }
            
            return code;
          }
        }	
        /// <summary>
        /// Made once per WhereClause and shared by all four cached properties.
        /// </summary>
        WhereParameterTearOff tearOff;
      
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

        #region WhereParameterTearOff's
        public class WhereParameterTearOff
        {
          public WhereParameterTearOff(WhereClause clause)
          {
            this.whereClause = clause;
          }
        
		
          /// <summary>
          /// Chooses the parameter type from the connection string: text containing CONNECT_DATA=,
          /// as Oracle connect descriptors do, gets an OracleParameter, and anything else gets an
          /// OleDbParameter. The new parameter is added to the entity's Query before it is
          /// returned.
          /// </summary>
          public WhereParameter Banned
          {
            get
            {
              WhereParameter where = null;
              if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
              {
                where = new WhereParameter(ColumnNames.Banned, ParametersOracle.Banned);
              }
              else
              {
                where = new WhereParameter(ColumnNames.Banned, Parameters.Banned);
              }
              whereClause.entity.Query.AddWhereParameter(where);
              return where;
            }
          }
          
          /// <summary>
          /// Public back reference used to reach the owning entity's connection string and Query.
          /// </summary>
          public WhereClause whereClause;    
		
          public WhereParameter Name
          {
            get
            {
              WhereParameter where = null;
              if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
              {
                where = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
              }
              else
              {
                where = new WhereParameter(ColumnNames.Name, Parameters.Name);
              }
              whereClause.entity.Query.AddWhereParameter(where);
              return where;
            }
          }
		
          public WhereParameter UserOverride
          {
            get
            {
              WhereParameter where = null;
              if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
              {
                where = new WhereParameter(ColumnNames.UserOverride, ParametersOracle.UserOverride);
              }
              else
              {
                where = new WhereParameter(ColumnNames.UserOverride, Parameters.UserOverride);
              }
              whereClause.entity.Query.AddWhereParameter(where);
              return where;
            }
          }
		
          public WhereParameter Code
          {
            get
            {
              WhereParameter where = null;
              if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
              {
                where = new WhereParameter(ColumnNames.Code, ParametersOracle.Code);
              }
              else
              {
                where = new WhereParameter(ColumnNames.Code, Parameters.Code);
              }
              whereClause.entity.Query.AddWhereParameter(where);
              return where;
            }
          }
		}

        #endregion
      }
      #endregion
      
      #region Aggregate Clause
      /// <summary>
      /// Follows the same caching pattern as WhereClause for aggregate parameters, which carry only
      /// the column name and so need no provider choice.
      /// </summary>
      public class AggregateClause
      {
        public AggregateClause(DataEntity entity)
        {
          this.entity = entity;
        }
        	
        DataEntity entity;
          private  AggregateParameter banned = null;
        
        public  AggregateParameter Banned
        {
          get
          {
            if (banned == null)
            {
              banned = TearOff.Banned;
            }
            
            return banned;
          }
        }	
          private  AggregateParameter name = null;
        
        public  AggregateParameter Name
        {
          get
          {
            if (name == null)
            {
              name = TearOff.Name;
            }
            
            return name;
          }
        }	
          private  AggregateParameter userOverride = null;
        
        public  AggregateParameter UserOverride
        {
          get
          {
            if (userOverride == null)
            {
              userOverride = TearOff.UserOverride;
            }
            
            return userOverride;
          }
        }	
          private  AggregateParameter code = null;
        
        public  AggregateParameter Code
        {
          get
          {
            if (code == null)
            {
              code = TearOff.Code;
            }
            
            return code;
          }
        }	
        /// <summary>
        /// Made once per AggregateClause and shared by its cached properties.
        /// </summary>
        AggregateParameterTearOff tearOff;
      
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

        #region AggregateParameterTearOff's
        public class AggregateParameterTearOff
        {
          public AggregateParameterTearOff(AggregateClause clause)
          {
            this.aggregateClause = clause;
          }
        
		
          /// <summary>
          /// Each read creates a new aggregate and registers it on the entity's Query.
          /// </summary>
          public AggregateParameter Banned
          {
            get
            {
              AggregateParameter aggregate = new AggregateParameter(ColumnNames.Banned);
              this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
              return aggregate;
            }
          }	
          
          private AggregateClause aggregateClause;
          
          public AggregateParameter Name
          {
            get
            {
              AggregateParameter aggregate = new AggregateParameter(ColumnNames.Name);
              this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
              return aggregate;
            }
          }	
          
          public AggregateParameter UserOverride
          {
            get
            {
              AggregateParameter aggregate = new AggregateParameter(ColumnNames.UserOverride);
              this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
              return aggregate;
            }
          }	
          
          public AggregateParameter Code
          {
            get
            {
              AggregateParameter aggregate = new AggregateParameter(ColumnNames.Code);
              this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
              return aggregate;
            }
          }	
}
        #endregion
      }
      #endregion
      
      #region Having Clause
      /// <summary>
      /// Follows the same pattern again for HAVING conditions, built from the column name alone.
      /// </summary>
      public class HavingClause
      {
        public HavingClause(DataEntity entity)
        {
          this.entity = entity;
        }
        	
        DataEntity entity;
          private  HavingParameter banned = null;
        
        public  HavingParameter Banned
        {
          get
          {
            if (banned == null)
            {
              banned = TearOff.Banned;
            }
            
            return banned;
          }
        }	
          private  HavingParameter name = null;
        
        public  HavingParameter Name
        {
          get
          {
            if (name == null)
            {
              name = TearOff.Name;
            }
            
            return name;
          }
        }	
          private  HavingParameter userOverride = null;
        
        public  HavingParameter UserOverride
        {
          get
          {
            if (userOverride == null)
            {
              userOverride = TearOff.UserOverride;
            }
            
            return userOverride;
          }
        }	
          private  HavingParameter code = null;
        
        public  HavingParameter Code
        {
          get
          {
            if (code == null)
            {
              code = TearOff.Code;
            }
            
            return code;
          }
        }	
        /// <summary>
        /// Made once per HavingClause and shared by its cached properties.
        /// </summary>
        HavingParameterTearOff tearOff;
      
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

        #region HavingParameterTearOff's
        public class HavingParameterTearOff
        {
          public HavingParameterTearOff(HavingClause clause)
          {
            this.havingClause = clause;
          }
        
		
          /// <summary>
          /// Each read creates a new having condition and registers it on the entity's Query.
          /// </summary>
          public HavingParameter Banned
          {
            get
            {
              HavingParameter having = new HavingParameter(ColumnNames.Banned);
              this.havingClause.entity.Query.AddHavingParameter(having);
              return having;
            }
          }	
          
          private HavingClause havingClause;
          
          public HavingParameter Name
          {
            get
            {
              HavingParameter having = new HavingParameter(ColumnNames.Name);
              this.havingClause.entity.Query.AddHavingParameter(having);
              return having;
            }
          }	
          
          public HavingParameter UserOverride
          {
            get
            {
              HavingParameter having = new HavingParameter(ColumnNames.UserOverride);
              this.havingClause.entity.Query.AddHavingParameter(having);
              return having;
            }
          }	
          
          public HavingParameter Code
          {
            get
            {
              HavingParameter having = new HavingParameter(ColumnNames.Code);
              this.havingClause.entity.Query.AddHavingParameter(having);
              return having;
            }
          }	
}
        #endregion
      }
      #endregion

      #region ColumnNames
      /// <summary>
      /// Maps each property name to its database column. GetColumnDBName reads these by reflection
      /// with names taken from Parameters, so each property here must carry the same name as its
      /// counterpart in Parameters.
      /// </summary>
      public class ColumnNames
      {	
        public static string Banned
        {
          get
          {
            return "BS_BANNED";
          }
        }
        
        public static string Name
        {
          get
          {
            return "BS_NAME";
          }
        }
        
        public static string UserOverride
        {
          get
          {
            return "BS_OVERRIDE";
          }
        }
        
        public static string Code
        {
          get
          {
            return "BS_TYPE";
          }
        }
      }
      #endregion
      #region ColumnFriendlyNames
      /// <summary>
      /// Inverse map from database column to property name, read by GetColumnFriendlyName when
      /// SetCodeColumns renames columns; the property names here must be the exact database column
      /// names.
      /// </summary>
      public class ColumnDBNames
      {	
        public static string BS_BANNED
        {
          get
          {
            return "Banned";
          }
        }
        
        public static string BS_NAME
        {
          get
          {
            return "Name";
          }
        }
        
        public static string BS_OVERRIDE
        {
          get
          {
            return "UserOverride";
          }
        }
        
        public static string BS_TYPE
        {
          get
          {
            return "Code";
          }
        }
      }
      #endregion
      #region Parameters
      /// <summary>
      /// Each getter returns a new parameter with the column's type and size. A fresh object per
      /// read lets the update command add Code twice and lets several commands exist at once, since
      /// one OleDbParameter may belong to only one collection. GetTable also reflects over these
      /// properties to describe the table.
      /// </summary>
      protected class Parameters
      {
        public static OleDbParameter Banned
        {
          get
          {
            return new OleDbParameter("@BS_BANNED", OleDbType.VarWChar, 1);
          }
        }
        public static OleDbParameter Name
        {
          get
          {
            return new OleDbParameter("@BS_NAME", OleDbType.VarWChar, 20);
          }
        }
        public static OleDbParameter UserOverride
        {
          get
          {
            return new OleDbParameter("@BS_OVERRIDE", OleDbType.VarWChar, 1);
          }
        }
        public static OleDbParameter Code
        {
          get
          {
            return new OleDbParameter("@BS_TYPE", OleDbType.VarWChar, 6);
          }
        }
      }
      #endregion
      #region ParametersOracle
      /// <summary>
      /// Oracle counterparts using NVarchar2 with the same sizes, also new on each read; with the
      /// numbered placeholders above, binding goes by position rather than by these names.
      /// </summary>
      protected class ParametersOracle
      {
        public static OracleParameter Banned
        {
          get
          {
            return new OracleParameter("@BS_BANNED", OracleDbType.NVarchar2, 1);
          }
        }
        public static OracleParameter Name
        {
          get
          {
            return new OracleParameter("@BS_NAME", OracleDbType.NVarchar2, 20);
          }
        }
        public static OracleParameter UserOverride
        {
          get
          {
            return new OracleParameter("@BS_OVERRIDE", OracleDbType.NVarchar2, 1);
          }
        }
        public static OracleParameter Code
        {
          get
          {
            return new OracleParameter("@BS_TYPE", OracleDbType.NVarchar2, 6);
          }
        }
      }
      #endregion
      #region _BorrowerStatusCodes
      /// <summary>
      /// Holds no code properties, so GetCodeColumn finds no code dictionary for any column.
      /// </summary>
      public class _BorrowerStatusCodes
      {
        public _BorrowerStatusCodes()
        {
        }
      }
      #endregion
      #region _BorrowerStatusCodeValues
      /// <summary>
      /// GetCodeColumnData creates this class through reflection and looks up only its four-string
      /// constructor, which hands the connection strings to the DataEntityCodes base.
      /// </summary>
      public class _BorrowerStatusCodeValues : DataEntityCodes
      {
        private string _ConnectStringCAT = string.Empty;        
        public _BorrowerStatusCodeValues()
        {
          this._ConnectStringCAT = String.Empty;          
        }
        public _BorrowerStatusCodeValues(
        string connectionStringCAT,
        string connectionStringLIB,
        string connectionStringLOCAL,
        string connectionStringSTATS)
        {
          this._ConnectStringCAT = String.Empty;
          base.ConnectStringCAT = connectionStringCAT;
          base.ConnectStringLIB = connectionStringLIB;
          base.ConnectStringLOCAL = connectionStringLOCAL;
          base.ConnectStringSTATS = connectionStringSTATS;
        }
      }
      #endregion 
   }
}
