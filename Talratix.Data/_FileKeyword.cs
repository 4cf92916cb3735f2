/*
 * Maps the FILE_KEYWORD table and its two integer columns, FK_FILE_NO and FK_UNIQUE_NO, onto the
 * DataEntity base. It supplies typed row accessors, OleDb and Oracle insert, update and delete
 * commands, and column metadata built by reflection. Nested lookup classes translate between
 * property names such as FileId and database names such as FK_FILE_NO, and GetTable reads the
 * static Parameters properties to describe each column's type and size. SetCodeColumns renames
 * loaded DataTable columns to property names and, when code columns are on, appends Desc columns
 * filled from code lookups. The Where, Aggregate and Having clause objects are created lazily and
 * register parameters with the entity's Query as they are read; FlushData discards them so the
 * next query starts fresh.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Reflection;
using System.Text;

using Talratix.Data;
using Talratix.Data.Core;

using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
/// <summary>
/// Abstract, so callers work through a derived class; the base DataEntity provides the DataTable,
/// Query, ConnectionString and CodeColumns state used throughout.
/// </summary>
public abstract class _FileKeyword : Talratix.Data.Core.DataEntity 
{

#region Constructor
/// <summary>
/// Binds the entity to the LIB database's FILE_KEYWORD table, as a table and not a view.
/// CodeColumns starts false, so GetCodeColumn, GetCodeColumnData and the Desc step of
/// SetCodeColumns do nothing unless it is switched on later.
/// </summary>
public _FileKeyword ()
{
  this.Table = "FILE_KEYWORD";
  IsView = false;
  DatabaseValue = TalratixDatabase.LIB;
  CodeColumns = false;
}
#endregion

#region Properties 
/// <summary>
/// Reads and writes the current row's value through the base accessors, keyed by the database
/// column name FK_FILE_NO from ColumnNames rather than by the property name.
/// </summary>
public   System.Nullable<System.Int32> FileId 
   {
     get { return base.GetInt ( ColumnNames . FileId ); }
     set { base.SetInt ( ColumnNames.FileId , value); }
   } 

/// <summary>
/// Same pattern as FileId for FK_UNIQUE_NO; together the two columns identify the row in the update
/// and delete WHERE clauses.
/// </summary>
public   System.Nullable<System.Int32> UniqueId 
   {
     get { return base.GetInt ( ColumnNames . UniqueId ); }
     set { base.SetInt ( ColumnNames.UniqueId , value); }
   } 

#endregion

#region Helper properties
// this works in process memory, and will change when new query is made 
private WhereClause whereClause;

/// <summary>
/// Built on first read and reused afterwards, so repeated Where.FileId reads return one cached
/// parameter; FlushData drops the clause.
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
// this works in process memory, and will change when new query is made 
private AggregateClause aggregateClause;

/// <summary>
/// Created lazily like Where and cleared by FlushData, so aggregate parameters cached on it last
/// only until the next flush.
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
// this works in process memory, and will change when new query is made 
private HavingClause havingClause;

/// <summary>
/// Created lazily and cleared by FlushData, like Where and Aggregate.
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

#region flush the saved data

/// <summary>
/// Clears out all saved data.  Primarily
/// useful for when using the same object
/// to run many queries.
/// </summary>
public override void FlushData()
{ 
   // Dropping the clause objects also drops the parameters they cached, so the next Where,
   // Aggregate or Having read builds a fresh object instead of returning parameters from an
   // earlier query.
   whereClause = null; 
   aggregateClause = null; 
   havingClause = null; 

   base.FlushData();
}
#endregion


#region GetColumn Methods
/// <summary>
/// Maps a database column name to its property name by reading the static ColumnDBNames property of
/// that name; for example, FK_FILE_NO gives FileId. The lookup is case-sensitive. An unknown name,
/// including one that is already a property name, yields an empty string, which SetCodeColumns
/// treats as leave unchanged.
/// </summary>
public string GetColumnFriendlyName(string colName)
{
    PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);

    if (p != null)
    {
        return (string)p.GetValue(null, null);
    }
    else
    {
        return string.Empty;
    }
}

/// <summary>
/// Inverse of GetColumnFriendlyName: reads ColumnNames by property name, so FileId gives FK_FILE_NO
/// and an unknown name gives an empty string.
/// </summary>
public string GetColumnDBName(string colName)
{
    PropertyInfo p = typeof(ColumnNames).GetProperty(colName);

    if (p != null)
    {
        return (string)p.GetValue(null, null);
    }
    else
    {
        return string.Empty;
    }
}

/// <summary>
/// Returns the code-to-description map for a column, found as a static property of that name on
/// _FileKeywordCodes. When CodeColumns is off or no such property exists, the fresh empty
/// dictionary is returned, so callers can test Count.
/// </summary>
public Dictionary<string, string> GetCodeColumn(string colName)
{
    Dictionary<string, string> codes = new Dictionary<string, string>();

    if (base.CodeColumns)
    {
        PropertyInfo p = typeof(_FileKeywordCodes).GetProperty(colName);

        if (p != null)
        { 
            codes = (Dictionary<string,string>)p.GetValue(null, null);
        }
    }

    return codes;
}
#endregion

#region GetTable methods
/// <summary>
/// Describes the table without touching the database. Each public property of Parameters becomes
/// one Column. Adding a column to the table therefore means adding same-named properties to
/// Parameters, ColumnNames and ColumnDBNames.
/// </summary>
public Talratix.Data.Core.Table GetTable()
    {
        List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();
        // GetProperties does not promise declaration order, so the column order in the result
        // should not be relied on.
        PropertyInfo[] columns = typeof(Parameters).GetProperties();

        if (columns.Length > 0)
        {
            //is there a property instance for every field in the database table
            //this check then reads the matching parameters properity, outputting the parameter values
            //for each database column
            for (int index = 0; index < columns.Length; index++)
            {
                string colName = columns[index].Name;
                string colDBName = GetColumnDBName(colName);

                // Invoking the static getter builds a new OleDbParameter whose type, size,
                // precision and scale describe the column; for FileId, the Integer OleDb type
                // reads back as DbType Int32 with size 0.
                System.Data.OleDb.OleDbParameter p = (System.Data.OleDb.OleDbParameter)columns[index].GetValue(null, null);

                string colType = p.DbType.ToString();
                int colLength = p.Size;
                int colPrecision = p.Precision;
                int colScale = p.Scale;

                Dictionary<string, string> codes = GetCodeColumn(colName);

                Talratix.Data.Core.CodeValues cv = new CodeValues();

                // Code values are left empty here; GetTableAndCodeValues is the variant that loads
                // them.
                Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colDBName, colName, colType, colLength, colPrecision, colScale, codes, cv);
                cols.Add(col);
            }
        }

        // FileKeyword and FILE_KEYWORD are the entity and table names, and the database name is
        // the text of the LIB enum value.
        Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("FileKeyword", "FILE_KEYWORD", TalratixDatabase.LIB.ToString(), false, cols);

        return tbl;
    }

/// <summary>
/// Same walk as GetTable, but each column's CodeValues comes from GetCodeColumnData using the four
/// connection strings. SetCodeColumns calls this when it is given no table.
/// </summary>
public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
        List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();
        PropertyInfo[] columns = typeof(Parameters).GetProperties();

        if (columns.Length > 0)
        {
            //is there a property instance for every field in the database table
            //this check then reads the matching parameters properity, outputting the parameter values
            //for each database column
            for (int index = 0; index < columns.Length; index++)
            {
                string colName = columns[index].Name;
                string colDBName = GetColumnDBName(colName);

                System.Data.OleDb.OleDbParameter p = (System.Data.OleDb.OleDbParameter)columns[index].GetValue(null, null);

                string colType = p.DbType.ToString();
                int colLength = p.Size;
                int colPrecision = p.Precision;
                int colScale = p.Scale;

                Dictionary<string, string> codes = GetCodeColumn(colName);

                // Gets the codes map from GetCodeColumn above, so a column with no codes returns
                // an empty CodeValues without reflection.
                Talratix.Data.Core.CodeValues cv = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); 

                Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colDBName, colName, colType, colLength, colPrecision, colScale, codes, cv);
                cols.Add(col);
            }
        }

        Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("FileKeyword", "FILE_KEYWORD", TalratixDatabase.LIB.ToString(), false, cols);

        return tbl;
    }

/// <summary>
/// Builds the code values for one column. It constructs _FileKeywordCodeValues with the four
/// connection strings and reads the property named after the column. The result is empty when code
/// columns are off, when the column has no codes, or when that property's dictionary is empty.
/// </summary>
public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
        Talratix.Data.Core.CodeValues codeValues = new CodeValues();

        if (base.CodeColumns && codes.Count > 0)
        {
            //create the populated code values class for this table
            Type entityType = typeof(_FileKeyword);
            // The nested type is found by its name as a string, so renaming _FileKeywordCodeValues
            // breaks this lookup at run time rather than at compile time.
            Type codeValuesType = entityType.GetNestedType("_FileKeywordCodeValues");

            object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
            Type[] argTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

            // The argument types must match the four-string constructor exactly; if no such
            // constructor is found, GetConstructor returns null and the Invoke call throws.
            object instance = codeValuesType.GetConstructor(argTypes).Invoke(args);

            // The property is looked up by the column's property name, such as FileId, and read on
            // the new instance; its value must be a Dictionary<object, object> for the cast to
            // succeed.
            PropertyInfo p = typeof(_FileKeywordCodeValues).GetProperty(colName);
            Dictionary<object, object> values = (Dictionary<object, object>)p.GetValue(instance, null);

            if (values.Count > 0)
            {
                codeValues.Add(colName, values);
            }
        }

        return codeValues;
    }


#endregion

#region Codes
/// <summary>
/// One static OleDbParameter per column, with property names matching ColumnNames so GetTable and
/// the command builders can pair them by name. It is protected, so only this class and derived
/// classes can use it directly.
/// </summary>
protected class Parameters
    {    
        public static System.Data.OleDb.OleDbParameter FileId
        {
            get
            {
                // A new parameter is built on every read, which lets the update command add FileId
                // twice; an OleDbParameter already held by a collection cannot be added again.
                System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@FK_FILE_NO", System.Data.OleDb.OleDbType.Integer);     

                return parameter;
            }
        }

        public static System.Data.OleDb.OleDbParameter UniqueId
        {
            get
            {
                System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@FK_UNIQUE_NO", System.Data.OleDb.OleDbType.Integer);     

                return parameter;
            }
        }

    }

/// <summary>
/// Property name to database column name; GetColumnDBName resolves these by reflection, and the
/// commands use them as SourceColumn.
/// </summary>
public class ColumnNames
    {

        public static string FileId 
    {
        get 
        {
            return "FK_FILE_NO";
        }
    }

        public static string UniqueId 
    {
        get 
        {
            return "FK_UNIQUE_NO";
        }
    }

    }
    
/// <summary>
/// Reverse of ColumnNames: each property is named after a database column and returns the property
/// name, for GetColumnFriendlyName.
/// </summary>
public class ColumnDBNames
    {

        public static string FK_FILE_NO 
        {
            get 
            {
                return "FileId";
            }
        }

        public static string FK_UNIQUE_NO 
        {
            get 
            {
                return "UniqueId";
            }
        }

    }

/// <summary>
/// Oracle counterparts of Parameters, used by the ODP commands and by WhereClause when the
/// connection string contains CONNECT_DATA=.
/// </summary>
protected class ParametersOracle
    {    
        public static OracleParameter FileId
        {
            get
            {
                // A fresh instance per read, for the same reason as the OleDb getters; the @ name
                // plays no part in binding, because the Oracle commands bind by position.
                OracleParameter parameter = new OracleParameter("@FK_FILE_NO", OracleDbType.Int32);

                return parameter;
            }
        }

        public static OracleParameter UniqueId
        {
            get
            {
                OracleParameter parameter = new OracleParameter("@FK_UNIQUE_NO", OracleDbType.Int32);

                return parameter;
            }
        }

    }

///Generated codes for selected table
public class _FileKeywordCodes
{

    /// <summary>
    /// The class declares no properties, so GetCodeColumn finds no map here for any column name.
    /// </summary>
    public _FileKeywordCodes()
        {
        }
}
///instantiated and populated codes for selected table
public class _FileKeywordCodeValues : Talratix.Data.Core.DataEntityCodes
{
    private string db = string.Empty;

    public _FileKeywordCodeValues() 
        {
            db = string.Empty;
        }

    /// <summary>
    /// Called by GetCodeColumnData through reflection with matching argument types; it stores the
    /// four connection strings on the DataEntityCodes base.
    /// </summary>
    public _FileKeywordCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
        {
            db = string.Empty;

            base.ConnectStringCAT   = connectionStringCAT;
            base.ConnectStringLIB   = connectionStringLIB;
            base.ConnectStringLOCAL = connectionStringLOCAL;
            base.ConnectStringSTATS = connectionStringSTATS;
        } 

}

/// <summary>
/// Post-processes a loaded DataTable. It first renames columns from database names to property
/// names. Then, when code columns are on and addCodes is set, it adds a string Desc column beside
/// each coded column and fills it from the code map. A prebuilt seletedTable can be passed so
/// GetTableAndCodeValues is not run again.
/// </summary>
public int SetCodeColumns(bool addCodes,string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
    {
        //swap column names with those in the class properties
        string friendlyName = string.Empty;

        // Renaming must run first, because the Desc step matches columns by property name:
        // FK_FILE_NO has to become FileId before FileIdDesc can be paired with it. Columns already
        // named by property give an empty friendly name and are left alone.
        for (int cols = 0; cols < this.DataTable.Columns.Count; cols++)
        {
            friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[cols].ColumnName);

            if (!string.IsNullOrEmpty(friendlyName))
            {
                //add the officila name DB Column Name
                this.DataTable.Columns[cols].ColumnName = friendlyName;
            }
        }

        if (base.CodeColumns)
        {
            if (addCodes)
            {
                //ensures that codevalues is populated, should one have forgotten
                if (seletedTable == null)
                {
                    // Built only when the caller passed null; this also loads the code values
                    // through the connection strings.
                    seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                }

                ///map out all the codevalues to be dumped into the new datacolumndesc columns
                List<CodeValues> codes = new List<CodeValues>();

                // A Desc column is added only when the described column has codes and the
                // DataTable actually holds it under its property name.
                for (int c = 0; c < seletedTable.Columns.Count; c++)
                {
                    Talratix.Data.Core.Column col = seletedTable.Columns[c];

                    // If every code maps to itself, the description would just repeat the raw
                    // value, so a Desc column is added only when at least one key differs from its
                    // text; with codes {A: A, B: Bound}, the loop sets true at B and stops.
                    bool addDataColumn = false;

                    //ensure the table containes the codes column AND
                    //that the table contains the datacolumn
                    if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName))
                    {
                        //for the new columns
                        addDataColumn = false;

                        //test for not containing the key codevalue before adding column
                        foreach (KeyValuePair<string, string> codeValue in col.CodeValues.Codes)
                        {
                            //if any of the values are different, the column will be of value
                            if (!codeValue.Key.Equals(codeValue.Value))
                            {
                                addDataColumn = true;
                                break; //turns out one is enough!
                            }
                        }

                        //only add extra column if a codecolumn approves
                        if (addDataColumn)
                        {
                            //add a new coded column
                            DataColumn extraColumn = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                            // The new column is appended to the same DataTable, so the row loop
                            // below meets it in the same column scan as the originals.
                            this.DataTable.Columns.Add(extraColumn);

                            CodeValues cvs = new CodeValues();
                            // The CodeValues is keyed by the Desc column name, which is how the
                            // row loop finds it again.
                            cvs.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

                            codes.Add(cvs);
                        }
                    }
                }

                //dump the codevalues into the cedscription columns, based off the key value
                if (codes.Count > 0)
                {
                    string columnName = string.Empty;
                    string colDesc = string.Empty;
                    string colValue = string.Empty;

                    // For every row, each column whose name ends in Desc and has a recorded
                    // CodeValues is filled; a column that merely ends in Desc without codes is
                    // skipped because Find returns null.
                    for (int rows = 0; rows < this.DataTable.Rows.Count; rows++)
                    {
                        System.Data.DataRow dr = this.DataTable.Rows[rows];

                        for (int cols = 0; cols < this.DataTable.Columns.Count; cols++)
                        {
                            colDesc = this.DataTable.Columns[cols].ColumnName;

                            if (colDesc.EndsWith("Desc"))
                            {
                                // Case is ignored by upper-casing both names before comparing.
                                CodeValues cvs = codes.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                // Removing the four-character Desc suffix gives the source column,
                                // so FileIdDesc reads from FileId.
                                if (cvs != null)
                                {
                                    //the current columnname
                                    columnName = colDesc.Remove(colDesc.Length - 4);

                                    //find the actual value for this descriptive code
                                    try
                                    {
                                        //columns values
                                        colValue = (string)dr[columnName];

                                        //use that value to match the corresponding desc code and output that into the data column
                                        dr[colDesc] = cvs.Codes[colValue];
                                    }
                                    catch
                                    {
                                        // Any failure falls back to copying the raw value. The
                                        // string cast throws for a non-string cell such as an
                                        // integer or DBNull, and the code lookup fails for a value
                                        // with no entry, so an unmapped value shows as itself.
                                        dr[colDesc] = dr[columnName];
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return this.DataTable.Rows.Count;
        }

        // Both paths return the row count, and the renaming above has been applied even when code
        // columns are off.
        return this.DataTable.Rows.Count;
    }

#endregion

#region Insert, Update and Delete Commands (OleDB)

/// <summary>
/// OleDb binds ? markers by position, so parameters must be added in the same order as the column
/// list; their names do not affect binding.
/// </summary>
protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
    {
        System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Insert Into " + this.Table);
        sb.AppendLine("(FK_FILE_NO, FK_UNIQUE_NO)");
        sb.AppendLine("Values");
        sb.AppendLine("(?, ?)");

        cmd.CommandText = sb.ToString();

        OleDbParameter p;
        // SourceColumn names the DataTable column the adapter reads for each row, here FK_FILE_NO;
        // Current takes the row's present value.
        p = cmd.Parameters.Add(Parameters.FileId);
        p.SourceColumn = ColumnNames.FileId;
        p.SourceVersion = DataRowVersion.Current;
        p = cmd.Parameters.Add(Parameters.UniqueId);
        p.SourceColumn = ColumnNames.UniqueId;
        p.SourceVersion = DataRowVersion.Current;

        return cmd;
    }
    
/// <summary>
/// Sets both columns to their current values and finds the row by its original values, so a row
/// whose key columns were edited is still located by the values it had when loaded.
/// </summary>
protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
    {
        System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Update " + this.Table);
        sb.AppendLine("Set ");
        sb.AppendLine("FK_FILE_NO = ?,");
        sb.AppendLine("FK_UNIQUE_NO = ?");
        sb.AppendLine("Where");
        sb.AppendLine("FK_FILE_NO = ? and");
        sb.AppendLine("FK_UNIQUE_NO = ?");

        cmd.CommandText = sb.ToString();

        OleDbParameter p;
        // Four parameters in marker order: the two current values for Set, then the two original
        // values for Where.
        p = cmd.Parameters.Add(Parameters.FileId);
        p.SourceColumn = ColumnNames.FileId;
        p.SourceVersion = DataRowVersion.Current;
        p = cmd.Parameters.Add(Parameters.UniqueId);
        p.SourceColumn = ColumnNames.UniqueId;
        p.SourceVersion = DataRowVersion.Current;
        p = cmd.Parameters.Add(Parameters.FileId);
        p.SourceColumn = ColumnNames.FileId;
        p.SourceVersion = DataRowVersion.Original;
        p = cmd.Parameters.Add(Parameters.UniqueId);
        p.SourceColumn = ColumnNames.UniqueId;
        p.SourceVersion = DataRowVersion.Original;

        return cmd;
    }
    
/// <summary>
/// A deleted row only has original values, which is why both parameters read
/// DataRowVersion.Original.
/// </summary>
protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
    {
        System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
        
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Delete From " + this.Table);
        sb.AppendLine("Where");
        sb.AppendLine("FK_FILE_NO = ? and");
        sb.AppendLine("FK_UNIQUE_NO = ?");

        cmd.CommandText = sb.ToString();

        OleDbParameter p;
        p = cmd.Parameters.Add(Parameters.FileId);
        p.SourceColumn = ColumnNames.FileId;
        p.SourceVersion = DataRowVersion.Original;
        p = cmd.Parameters.Add(Parameters.UniqueId);
        p.SourceColumn = ColumnNames.UniqueId;
        p.SourceVersion = DataRowVersion.Original;

        return cmd;
    }
#endregion

#region Insert, Update and Delete Commands (ODP)

/// <summary>
/// Oracle twin of CreateInsertCommand using :1 and :2 markers, filled from the collection in order
/// because the command binds by position.
/// </summary>
protected override OracleCommand CreateInsertCommandO()
    {
        OracleCommand cmd = new OracleCommand();

        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Insert Into " + this.Table);
        sb.AppendLine("(FK_FILE_NO, FK_UNIQUE_NO)");
        sb.AppendLine("Values");
        sb.AppendLine("(:1, :2)");

        cmd.CommandText = sb.ToString();

        OracleParameter p;
        p = cmd.Parameters.Add(ParametersOracle.FileId);
        p.SourceColumn = ColumnNames.FileId;
        p.SourceVersion = DataRowVersion.Current;
        p = cmd.Parameters.Add(ParametersOracle.UniqueId);
        p.SourceColumn = ColumnNames.UniqueId;
        p.SourceVersion = DataRowVersion.Current;

        return cmd;
    }
    
/// <summary>
/// Same current-then-original order as the OleDb update, matching :1 through :4.
/// </summary>
protected override OracleCommand CreateUpdateCommandO()
    {
        OracleCommand cmd = new OracleCommand();

        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Update " + this.Table);
        sb.AppendLine("Set ");
        sb.AppendLine("FK_FILE_NO = :1,");
        sb.AppendLine("FK_UNIQUE_NO = :2");
        sb.AppendLine("Where");
        sb.AppendLine("FK_FILE_NO = :3 and");
        sb.AppendLine("FK_UNIQUE_NO = :4");

        cmd.CommandText = sb.ToString();

        OracleParameter p;
        p = cmd.Parameters.Add(ParametersOracle.FileId);
        p.SourceColumn = ColumnNames.FileId;
        p.SourceVersion = DataRowVersion.Current;
        p = cmd.Parameters.Add(ParametersOracle.UniqueId);
        p.SourceColumn = ColumnNames.UniqueId;
        p.SourceVersion = DataRowVersion.Current;
        p = cmd.Parameters.Add(ParametersOracle.FileId);
        p.SourceColumn = ColumnNames.FileId;
        p.SourceVersion = DataRowVersion.Original;
        p = cmd.Parameters.Add(ParametersOracle.UniqueId);
        p.SourceColumn = ColumnNames.UniqueId;
        p.SourceVersion = DataRowVersion.Original;

        return cmd;
    }
    
/// <summary>
/// The original values locate the row, as in the OleDb delete.
/// </summary>
protected override OracleCommand CreateDeleteCommandO()
    {
        OracleCommand cmd = new OracleCommand();

        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Delete From " + this.Table);
        sb.AppendLine("Where");
        sb.AppendLine("FK_FILE_NO = :1 and");
        sb.AppendLine("FK_UNIQUE_NO = :2");

        cmd.CommandText = sb.ToString();

        OracleParameter p;
        p = cmd.Parameters.Add(ParametersOracle.FileId);
        p.SourceColumn = ColumnNames.FileId;
        p.SourceVersion = DataRowVersion.Original;

        p = cmd.Parameters.Add(ParametersOracle.UniqueId);
        p.SourceColumn = ColumnNames.UniqueId;
        p.SourceVersion = DataRowVersion.Original;

        return cmd;
    }
#endregion



/// <summary>
/// Gives per-column WHERE parameters for one entity. The named properties cache one parameter each,
/// while TearOff creates and registers a new one on every read, for filters that need the same
/// column more than once.
/// </summary>
public class WhereClause
{
    private Talratix.Data.Core.DataEntity entity;

    public WhereClause(Talratix.Data.Core.DataEntity entity)
    {
        this.entity = entity;
    }
    private WhereParameter fileId;
    /// <summary>
    ///  Gives the underlying WhereParameter, to allow
    ///  assigning a variable to the parameter.
    /// <remarks>
    /// Return type WhereParameter.
    /// </remarks>
    /// </summary>
    public   WhereParameter FileId  
    { 
    	// The first read registers a parameter with the query through TearOff; later reads return
    	// that same object without registering again.
    	get 
        {
            if(fileId == null)
            {
	            fileId =  TearOff.FileId;
            }
            return fileId;
        }
    }
    
    private WhereParameter uniqueId;
    /// <summary>
    ///  Gives the underlying WhereParameter, to allow
    ///  assigning a variable to the parameter.
    /// <remarks>
    /// Return type WhereParameter.
    /// </remarks>
    /// </summary>
    public   WhereParameter UniqueId  
    { 
    	get 
        {
            if(uniqueId == null)
            {
	            uniqueId =  TearOff.UniqueId;
            }
            return uniqueId;
        }
    }
    
    private WhereParameterTearOff tearOff;
    /// <summary>
    ///  Gives access to a unique where parameter for 
    ///  each column.
    /// <remarks>
    /// Return type WhereParameterTearOff.
    /// </remarks>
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

	/// <summary>
	/// Each getter here builds a new parameter and adds it to the entity's Query, so every read
	/// adds one more where parameter.
	/// </summary>
	public class WhereParameterTearOff
    {
        public WhereParameterTearOff(WhereClause whereClause)
        {
            this.whereClause = whereClause;
        }   
            
        /// <summary>
        /// The owning clause; the getters reach the entity's Query and ConnectionString through it.
        /// </summary>
        public WhereClause whereClause;
        #region FileId WhereParameter
        public WhereParameter FileId 
        { 
			get
			{
				WhereParameter parm;
				
				
				// A connection string containing CONNECT_DATA= is treated as Oracle and gets the
				// Oracle parameter type; any other string gets the OleDb parameter.
				if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
				{
					parm = new WhereParameter(ColumnNames.FileId,ParametersOracle.FileId);
				}
				else
				{
					parm = new WhereParameter(ColumnNames.FileId, Parameters.FileId);
				}
				
				// Registration happens inside the getter, so merely reading the property changes
				// the pending query.
				whereClause.entity.Query.AddWhereParameter(parm);
				return parm; 
			}
        }
        #endregion

		#region UniqueId WhereParameter
        public WhereParameter UniqueId 
        { 
			get
			{
				WhereParameter parm;
				
				
				if( whereClause.entity.ConnectionString.Contains( "CONNECT_DATA=" ) )
				{
					parm = new WhereParameter(ColumnNames.UniqueId,ParametersOracle.UniqueId);
				}
				else
				{
					parm = new WhereParameter(ColumnNames.UniqueId, Parameters.UniqueId);
				}
				
				whereClause.entity.Query.AddWhereParameter(parm);
				return parm; 
			}
        }
        #endregion
        
    }
}

    /// <summary>
    /// Aggregate counterpart of WhereClause with the same caching and tear-off scheme, but its
    /// parameters carry only the column name and no provider check is made.
    /// </summary>
    public class AggregateClause
    {
        private Talratix.Data.Core.DataEntity entity;

        public AggregateClause(Talratix.Data.Core.DataEntity entity)
        {
            this.entity = entity;
        }
        private AggregateParameter fileId;
        /// <summary>
        ///  Gives the underlying AggregateParameter, to allow
        ///  assigning a variable to the parameter.
        /// <remarks>
        /// Return type AggregateParameter.
        /// </remarks>
        /// </summary>
        public AggregateParameter FileId
        {
            get
            {
                if (fileId == null)
                {
                    fileId = TearOff.FileId;
                }
                return fileId;
            }
        }

        private AggregateParameter uniqueId;
        /// <summary>
        ///  Gives the underlying AggregateParameter, to allow
        ///  assigning a variable to the parameter.
        /// <remarks>
        /// Return type AggregateParameter.
        /// </remarks>
        /// </summary>
        public AggregateParameter UniqueId
        {
            get
            {
                if (uniqueId == null)
                {
                    uniqueId = TearOff.UniqueId;
                }
                return uniqueId;
            }
        }

        private AggregateParameterTearOff tearOff;
        /// <summary>
        ///  Gives access to a unique aggregate parameter for 
        ///  each column.
        /// <remarks>
        /// Return type AggregateParameterTearOff.
        /// </remarks>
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

        public class AggregateParameterTearOff
        {
            private AggregateClause aggregateClause;

            public AggregateParameterTearOff(AggregateClause aggregateClause)
            {
                this.aggregateClause = aggregateClause;
            }

            public AggregateParameter FileId
            {
                get
                {
                    AggregateParameter param = new AggregateParameter(ColumnNames.FileId);
                    // Each read registers another aggregate parameter on the query.
                    aggregateClause.entity.Query.AddAggregateParameter(param);
                    return param;
                }
            }

            public AggregateParameter UniqueId
            {
                get
                {
                    AggregateParameter param = new AggregateParameter(ColumnNames.UniqueId);
                    aggregateClause.entity.Query.AddAggregateParameter(param);
                    return param;
                }
            }
        }
    }

/// <summary>
/// Having counterpart with the same caching and registration pattern as AggregateClause.
/// </summary>
public class HavingClause
    {
        private Talratix.Data.Core.DataEntity entity;
        public HavingClause(Talratix.Data.Core.DataEntity entity)
        {
            this.entity = entity;
        }
        private HavingParameter fileId;
        /// <summary>
        ///  Gives the underlying HavingParameter, to allow
        ///  assigning a variable to the parameter.
        /// <remarks>
        /// Return type HavingParameter.
        /// </remarks>
        /// </summary>
        public HavingParameter FileId
        {
            get
            {
                if (fileId == null)
                {
                    fileId = TearOff.FileId;
                }
                return fileId;
            }
        }

        private HavingParameter uniqueId;
        /// <summary>
        ///  Gives the underlying HavingParameter, to allow
        ///  assigning a variable to the parameter.
        /// <remarks>
        /// Return type HavingParameter.
        /// </remarks>
        /// </summary>
        public HavingParameter UniqueId
        {
            get
            {
                if (uniqueId == null)
                {
                    uniqueId = TearOff.UniqueId;
                }
                return uniqueId;
            }
        }

        private HavingParameterTearOff tearOff;
        /// <summary>
        ///  Gives access to a unique Having parameter for 
        ///  each column.
        /// <remarks>
        /// Return type HavingParameterTearOff.
        /// </remarks>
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
            private HavingClause havingClause;
            public HavingParameterTearOff(HavingClause havingClause)
            {
                this.havingClause = havingClause;
            }

            /// <summary>
            /// A new parameter on every read, added to the query's having parameters.
            /// </summary>
            public HavingParameter FileId
            {
                get
                {
                    HavingParameter param = new HavingParameter(ColumnNames.FileId);
                    havingClause.entity.Query.AddHavingParameter(param);
                    return param;
                }
            }

            public HavingParameter UniqueId
            {
                get
                {
                    HavingParameter param = new HavingParameter(ColumnNames.UniqueId);
                    havingClause.entity.Query.AddHavingParameter(param);
                    return param;
                }
            }
        }
    }

    
}
}
